using System;

namespace BELTEZO.W3D3WorkSpaceClientWS
{
	/// <summary>
	/// The command read from the command line by MainForm.getCmd. The word print_workdocument
	/// selects print_document.
	/// </summary>
	public enum wsc_cmd
	{
		no_cmd,
		get_workdocument,
		print_document,
		put_workdocument,
		get_document,
		create_workdocument,
		create_casedocument,
		create_document,
		create_multi_document
	}
}
