// Namespace of a web reference that SaveFileAsCaseDocumentForm names in a using directive. The
// add-in calls nothing in it; it holds no type, so Core there means W3D3nose.Core.
namespace BELTEZO.BrivaVia.geturl {
}
