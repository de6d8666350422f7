/*
 * Builds the app's configuration when constructed and then serves lookups from it. The constructor
 * picks embedded XML resources by deployment environment and takes the main settings from a pushed
 * configuration if one is registered. It then reads the RMS certificate and appends the FTP
 * settings. Next it moves the encrypted settings into the encryption helper's secure store, and
 * finally loads the API path table. GetProperty and GetAPIUrl share one static lock. Secure keys
 * are answered by the helper, and all other keys are read from the merged settings list.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.AppConfig;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Repository
{
	public class AppConfigRepository : IAppConfig
	{
		/// <summary>
		/// Static, so the lock is shared by every instance and covers both GetProperty and
		/// GetAPIUrl.
		/// </summary>
		private static readonly object locker = new object();
		private Configuration _config;
		private ApiPath _apiPath;
		private IEncryptionHelper _encyptionHelper;
        /// <summary>
        /// Text of the embedded certificate resource; stays empty if reading it fails.
        /// </summary>
        private string _rmscertificate = string.Empty;

        public string GetRMSCertificate()
        {
            return _rmscertificate;
        }

        /// <summary>
        /// Steps run in a fixed order: configuration, certificate, FTP merge, decryption, API
        /// paths. FTP entries must be in _config before DecipherConfiguration looks for the
        /// encrypted FTP keys.
        /// </summary>
        public AppConfigRepository(DEPLOYMENT_ENV environment, IEncryptionHelper encyptHelper)
        {
            _encyptionHelper = encyptHelper;
            var assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
            string envconfig = string.Empty;
            // Chosen here, but the name is recomputed at the certificate step from the environment
            // as it stands after any override.
            string rmscert = string.Empty;

            switch (environment)
			{
				case DEPLOYMENT_ENV.PT:
                    envconfig = "DALSALOR.AccessPoint.RetailApp.AppConfig.PT.AppConfig.xml";
                    rmscert = "DALSALOR.AccessPoint.RetailApp.AppConfig.PT.rmspublic.cer";
                    break;
				case DEPLOYMENT_ENV.STAGING:
                    envconfig = "DALSALOR.AccessPoint.RetailApp.AppConfig.Staging.AppConfig.xml";
                    rmscert = "DALSALOR.AccessPoint.RetailApp.AppConfig.Staging.rmspublic.cer";
                    break;
				case DEPLOYMENT_ENV.UAT:
                    envconfig = "DALSALOR.AccessPoint.RetailApp.AppConfig.UAT.AppConfig.xml";
                    rmscert = "DALSALOR.AccessPoint.RetailApp.AppConfig.UAT.rmspublic.cer";
                    break;
				case DEPLOYMENT_ENV.PRODUCTION:
                    envconfig = "DALSALOR.AccessPoint.RetailApp.AppConfig.Production.AppConfig.xml";
                    rmscert = "DALSALOR.AccessPoint.RetailApp.AppConfig.Production.rmspublic.cer";
                    break;
				default:
					throw new PlatformNotSupportedException();
            }

            using (Stream stream = assembly.GetManifestResourceStream(envconfig))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    try
                    {
                        // The embedded XML is read into a string on every run, even when a pushed
                        // configuration makes it unnecessary.
                        using (StringReader sr = new StringReader(reader.ReadToEnd()))
                        {
                            // A configuration supplied by a registered IPushedConfig takes
                            // precedence; the embedded XML is deserialized only when none is
                            // supplied.
                            _config = Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<IPushedConfig>(App.Container)?.GetPushedAppConfig();
                            if (_config == null)
                            {
                                XmlSerializer serializer = new XmlSerializer(typeof(Configuration));
                                _config = (Configuration)serializer.Deserialize(sr);
                            }

                            // An Environment setting in the loaded configuration replaces the
                            // constructor argument for the certificate and FTP choices below. If
                            // the key is absent, GetProperty throws and the surrounding catch
                            // absorbs it.
                            var envPushed = GetProperty("Environment");
                            if (!string.IsNullOrEmpty(envPushed))
                                Enum.TryParse(envPushed, out environment);

                        }
                    }
                    catch (Exception ex)
                    {
                        var ss = ex.Message;
                    }
                }
            }

            // Uses the possibly overridden environment, so a pushed Environment of PRODUCTION
            // selects the Production certificate even when another environment was passed in.
            rmscert = GetRMSCertEnvironment(environment);
            using (Stream stream = assembly.GetManifestResourceStream(rmscert))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    try
                    {
                        _rmscertificate = reader.ReadToEnd();
                    }
                    catch (Exception ex)
                    {
                        var ss = ex.Message;
                    }
                }
            }

            // FTP entries are appended after the main settings, and List.Find returns the first
            // match. So for a key present in both, the main configuration's value wins.
            LoadFtpConfig(environment);
            DecipherConfiguration();
            LoadApiPath();
        }

        private string GetRMSCertEnvironment(DEPLOYMENT_ENV environment)
        {
            string data = string.Empty;
            switch (environment)
            {
                case DEPLOYMENT_ENV.PT:
                    data = "DALSALOR.AccessPoint.RetailApp.AppConfig.PT.rmspublic.cer";
                    break;
                case DEPLOYMENT_ENV.STAGING:
                    data = "DALSALOR.AccessPoint.RetailApp.AppConfig.Staging.rmspublic.cer";
                    break;
                case DEPLOYMENT_ENV.UAT:
                    data = "DALSALOR.AccessPoint.RetailApp.AppConfig.UAT.rmspublic.cer";
                    break;
                case DEPLOYMENT_ENV.PRODUCTION:
                    data = "DALSALOR.AccessPoint.RetailApp.AppConfig.Production.rmspublic.cer";
                    break;
                default:
                    throw new System.PlatformNotSupportedException();
            }

            return data;
        }

		/// <summary>
		/// Production reads its own FtpConfig resource, and every other environment shares the
		/// common one. A deserialization failure returns without appending anything.
		/// </summary>
		private void LoadFtpConfig(DEPLOYMENT_ENV environment)
		{
			var assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
            var envconfig = "DALSALOR.AccessPoint.RetailApp.AppConfig.FtpConfig.xml";
			if (environment == DEPLOYMENT_ENV.PRODUCTION) 
			{
				envconfig = "DALSALOR.AccessPoint.RetailApp.AppConfig.Production.FtpConfig.xml";
			}

            using (Stream stream = assembly.GetManifestResourceStream(envconfig))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    try
                    {
                        using (StringReader sr = new StringReader(reader.ReadToEnd()))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(DALSALOR.AccessPoint.RetailApp.AppConfig.Configuration));
                            var config = (DALSALOR.AccessPoint.RetailApp.AppConfig.Configuration)serializer.Deserialize(sr);
							foreach (var item in config.AppSettings.Add)
							{
                                // Appended without checking for duplicate keys.
                                _config.AppSettings.Add.Add(item);
							}
                        }
                    }
                    catch (Exception ex)
                    {
                        var ss = ex.Message;
                        return;
                    }
                }
            }
        }

		/// <summary>
		/// Requires a ZebraDeviceModelName entry; without one, Find returns null and reading Value
		/// throws. Its value must initialize the helper before any SymmetricDecrypt call.
		/// </summary>
		private void DecipherConfiguration()
		{
			_encyptionHelper.InitializeEncryption(_config.AppSettings.Add.Find(name => name.Key.Equals("ZebraDeviceModelName", StringComparison.CurrentCultureIgnoreCase)).Value);

			var encryptedKeys = new string[] { "ftp_userid", "ftp_password",
				"DeveloperLicenseNumber", "IMSUserId", "IMSPassword", "DecommissionKey" };

			for (int i = 0; i < encryptedKeys.Length; i++)
			{
				var key = encryptedKeys[i];
				// Keys missing from the configuration are skipped, so their secure values are
				// never set.
				var add = _config.AppSettings.Add.Find(name => name.Key.Equals(key, StringComparison.CurrentCultureIgnoreCase));
				if (add != null)
				{
					var decoded = _encyptionHelper.SymmetricDecrypt(add.Value);
                    // The decrypted value goes only to the helper's store. The entry in _config
                    // keeps the encrypted text.
                    _encyptionHelper.SetSecure(add.Key, decoded);
				}
			}
		}

		/// <summary>
		/// Keys matching a secure name are answered by the helper. Other keys are looked up
		/// case-insensitively, and a missing key throws KeyNotFoundException to the caller.
		/// </summary>
		public string GetProperty(string propKey)
		{
			lock (locker)
			{
				DALSALOR.AccessPoint.RetailApp.AppConfig.Add item = null;
				try
				{
					var secureProps = new string[] { "ftp_userid", "ftp_password",
					"DeveloperLicenseNumber", "IMSUserId", "IMSPassword", "DecommissionKey" };

					// Contains is case-sensitive, so only the exact spellings reach the secure
					// store. Other spellings such as FTP_USERID fall through to _config and return
					// its stored encrypted value.
					if (secureProps.Contains(propKey))
						return _encyptionHelper.GetSecure(propKey);
					item = _config.AppSettings.Add.Find(name => name.Key.Equals(propKey, StringComparison.CurrentCultureIgnoreCase));

					if (item == null)
						throw new System.Collections.Generic.KeyNotFoundException();
				}
				catch (Exception ex)
				{
                var ss = ex.Message;
                throw ex;
				}
				return item.Value;
			}
		}

		/// <summary>
		/// Unparseable levels become Warning. Any exception, such as a missing LogConfiguration,
		/// resets the whole result to Warning with a 1024 KB roll-over size.
		/// </summary>
		public ILogConfig GetLogConfig()
		{
			ILogConfig config = new LogConfig();
			try
			{
				if (Enum.TryParse(_config.AppSettings.LogConfiguration.LogLevel, out LogLevel level))
					config.CurrentLogLevel = level;
				else
					config.CurrentLogLevel = DALSALOR.AccessPoint.RetailApp.Interface.LogLevel.Warning;
				
				// For example, "512KB" becomes 512 with unit KB; "KB" is checked before "MB". The
				// suffix is stripped from _config itself. A later call then sees "512" with no
				// unit, matches neither branch, and leaves RollOverSize as LogConfig initialized
				// it.
				if(_config.AppSettings.LogConfiguration.RollOver.Contains("KB"))
				{
					_config.AppSettings.LogConfiguration.RollOver = _config.AppSettings.LogConfiguration.RollOver.Replace("KB", string.Empty);
					config.RollOverSize.Unit = SizeUnit.KB;

					if (Int32.TryParse(_config.AppSettings.LogConfiguration.RollOver, out Int32 size))
						config.RollOverSize.Size = size;
				}
				else if(_config.AppSettings.LogConfiguration.RollOver.Contains("MB"))
				{
					_config.AppSettings.LogConfiguration.RollOver = _config.AppSettings.LogConfiguration.RollOver.Replace("MB", string.Empty);
					config.RollOverSize.Unit = SizeUnit.MB;

					if (Int32.TryParse(_config.AppSettings.LogConfiguration.RollOver, out Int32 size))
						config.RollOverSize.Size = size;
				}
			}
			catch(Exception ex)
			{
				var ss = ex.Message;
                config.RollOverSize.Size = 1024;
                config.RollOverSize.Unit = SizeUnit.KB;
                config.CurrentLogLevel = DALSALOR.AccessPoint.RetailApp.Interface.LogLevel.Warning;
			}
			return config;
		}

		/// <summary>
		/// Unlike the other loads, a failure here is logged at Trace level and rethrown, so
		/// construction fails.
		/// </summary>
		private void LoadApiPath()
		{
            var assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
            var envconfig = "DALSALOR.AccessPoint.RetailApp.AppConfig.APIPath.xml";

            using (Stream stream = assembly.GetManifestResourceStream(envconfig))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    try
                    {
                        using (StringReader sr = new StringReader(reader.ReadToEnd()))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(ApiPath));
                            _apiPath = (ApiPath)serializer.Deserialize(sr);
                        }
                    }
                    catch (Exception ex)
                    {
						var log = App.Container.Resolve<ILogger>();
						log.Log(LogLevel.Trace, ex, "LoadApiPath", ex.Message);
						throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Lookup is case-insensitive. An unknown key leaves item null, so reading Value throws
        /// NullReferenceException rather than KeyNotFoundException.
        /// </summary>
        public string GetAPIUrl(string urlKey)
        {
            lock (locker)
            {
                DALSALOR.AccessPoint.RetailApp.AppConfig.Add item = null;
                try
                {
                    item = _apiPath.Add.Find(name => name.Key.Equals(urlKey, StringComparison.CurrentCultureIgnoreCase));
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return item.Value;
            }
        }
    }
}
