using DALSALOR.AccessPoint.RetailApp.Interface;

using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
	/// <summary>
	/// The FTP credentials are read from app config on every access; nothing is cached, so config
	/// changes take effect at once.
	/// </summary>
	public class FtpUser:IUser
	{
		public string Name { 
		 	get
			{				
				return App.Container.Resolve<IAppConfig> ().GetProperty ("ftp_userid");
			}
		}
		public string Password {
			get
			{				
				return App.Container.Resolve<IAppConfig> ().GetProperty ("ftp_password");
			}
		}

		/// <summary>
		/// A key for key-based sign-in, when the upload uses one; none is set by the app config.
		/// </summary>
		public object PrivateKey { get; set; }
	}
}
