/*
 * Shows the wait cursor from construction until Dispose, so a using block brackets a long
 * operation.
 */
using System;
using System.Windows.Forms;

namespace BELTEZO.W3D3WorkSpaceClientWS
{
	public class StWaitCursor : IDisposable{
		#region Constructors
		public StWaitCursor(){
			Cursor.Current = Cursors.WaitCursor;
		}
		#endregion Constructors
		#region Implementation of IDisposable
		public void Dispose(){
			Cursor.Current = Cursors.Default;
		}
		#endregion Implementation of IDisposable
	} 
}
