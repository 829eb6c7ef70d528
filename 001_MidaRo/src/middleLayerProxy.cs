namespace Selralio.D3net.middleLayerProxy { }
