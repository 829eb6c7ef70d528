using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Turns on visual styles for the dialogs the add-in shows. The host application loads the
	/// add-in without a comctl32 version 6 manifest, so the add-in activates an activation
	/// context built from the manifest that System.Windows.Forms carries while the scope lasts.
	/// Where that is not available (no themes, no activation contexts) the scope does nothing.
	/// </summary>
	public class EnableThemingInScope : IDisposable
	{
		private IntPtr cookie;
		private static ACTCTX enableThemingActivationContext;
		private static IntPtr hActCtx;
		private static bool contextCreationSucceeded = false;

		public EnableThemingInScope(bool enable)
		{
			cookie = IntPtr.Zero;
			if (enable && Environment.OSVersion.Platform == PlatformID.Win32NT && OSFeature.Feature.IsPresent(OSFeature.Themes))
			{
				try
				{
					if (EnsureActivateContextCreated())
					{
						if (!ActivateActCtx(hActCtx, out cookie))
						{
							// Be sure cookie always zero if activation failed
							cookie = IntPtr.Zero;
						}
					}
				}
				catch (DllNotFoundException)
				{
					cookie = IntPtr.Zero;
				}
				catch (EntryPointNotFoundException)
				{
					cookie = IntPtr.Zero;
				}
			}
		}

		~EnableThemingInScope()
		{
			Dispose(false);
		}

		void IDisposable.Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool disposing)
		{
			if (cookie != IntPtr.Zero)
			{
				if (DeactivateActCtx(0, cookie))
				{
					// deactivation succeeded...
					cookie = IntPtr.Zero;
				}
			}
		}

		/// <summary>
		/// The activation context is created once per process from XPThemes.manifest in the
		/// framework's install folder.
		/// </summary>
		private bool EnsureActivateContextCreated()
		{
			lock (typeof(EnableThemingInScope))
			{
				if (!contextCreationSucceeded)
				{
					// Pull manifest from the .NET Framework install
					// directory

					string assemblyLoc = typeof(Object).Assembly.Location;

					string manifestLoc = null;
					string installDir = null;
					if (assemblyLoc != null)
					{
						installDir = Path.GetDirectoryName(assemblyLoc);
						const string manifestName = "XPThemes.manifest";
						manifestLoc = Path.Combine(installDir, manifestName);
					}

					if (manifestLoc != null && installDir != null)
					{
						enableThemingActivationContext = new ACTCTX();
						enableThemingActivationContext.cbSize = Marshal.SizeOf(typeof(ACTCTX));
						enableThemingActivationContext.lpSource = manifestLoc;

						// Set the lpAssemblyDirectory to the install
						// directory to prevent Win32 Side by Side from
						// looking for comctl32 in the application
						// directory, which could cause a bogus dll to be
						// placed there and open a security hole.
						enableThemingActivationContext.lpAssemblyDirectory = installDir;
						enableThemingActivationContext.dwFlags = ACTCTX_FLAG_ASSEMBLY_DIRECTORY_VALID;

						// Note this will fail gracefully if file specified
						// by manifestLoc doesn't exist.
						hActCtx = CreateActCtx(ref enableThemingActivationContext);
						contextCreationSucceeded = (hActCtx != new IntPtr(-1));
					}
				}

				// If we return false, we'll try again on the next call into
				// EnsureActivateContextCreated(), which is fine.
				return contextCreationSucceeded;
			}
		}

		// All the pinvoke goo...
		[DllImport("Kernel32.dll")]
		private extern static IntPtr CreateActCtx(ref ACTCTX actctx);
		[DllImport("Kernel32.dll")]
		private extern static bool ActivateActCtx(IntPtr hActCtx, out IntPtr lpCookie);
		[DllImport("Kernel32.dll")]
		private extern static bool DeactivateActCtx(uint dwFlags, IntPtr lpCookie);

		private const int ACTCTX_FLAG_ASSEMBLY_DIRECTORY_VALID = 0x004;

		private struct ACTCTX
		{
			public int cbSize;
			public uint dwFlags;
			public string lpSource;
			public ushort wProcessorArchitecture;
			public ushort wLangId;
			public string lpAssemblyDirectory;
			public string lpResourceName;
			public string lpApplicationName;
		}
	}
}
