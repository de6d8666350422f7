/*
 * Resolves JNI class names under the SDK's Java packages to managed types. RegisterPackages hands
 * TypeManager a list of package paths and a parallel list of lookup delegates. Each delegate
 * builds its package's mapping table on first use, caches it in a static field, and passes it with
 * the requested class name to Lookup. Lookup asks TypeManager.LookupTypeMapping for the managed
 * type name and loads it with Type.GetType, returning null when no name is found. TypeManager can
 * reach these delegates only after RegisterPackages has run.
 */
using Java.Interop;
using System;

namespace Java.Interop {
	/// <summary>
	/// Every member is static, so the cached tables are shared by all lookup calls in the process.
	/// </summary>
	internal class __TypeRegistrations {
		
		/// <summary>
		/// One cache per registered package; each stays null until its lookup method first runs,
		/// then keeps that package's entries for the life of the process.
		/// </summary>
		static string[] package_com_lanribex_android_sdk_account_mappings;
		static string[] package_com_lanribex_android_sdk_account_models_mappings;
		static string[] package_com_lanribex_android_sdk_api_mappings;
		static string[] package_com_lanribex_android_sdk_api_models_mappings;
		static string[] package_com_lanribex_android_sdk_mappings;
		static string[] package_com_lanribex_android_sdk_containers_mappings;
		static string[] package_com_lanribex_android_sdk_encryption_mappings;
		static string[] package_com_lanribex_android_sdk_interruption_mappings;
		static string[] package_com_lanribex_android_sdk_interruption_link_mappings;
		static string[] package_com_lanribex_android_sdk_interruption_link_models_mappings;
		static string[] package_com_lanribex_android_sdk_interruption_tfa_mappings;
		static string[] package_com_lanribex_android_sdk_network_adapter_mappings;
		static string[] package_com_lanribex_android_sdk_network_mappings;
		static string[] package_com_lanribex_android_sdk_persistence_mappings;
		static string[] package_com_lanribex_android_sdk_providers_provider_mappings;
		static string[] package_com_lanribex_android_sdk_providers_mappings;
		static string[] package_com_lanribex_android_sdk_session_mappings;
		static string[] package_com_lanribex_android_sdk_ui_plugin_mappings;
		static string[] package_com_lanribex_android_sdk_ui_mappings;
		static string[] package_com_lanribex_android_sdk_utils_mappings;
		/// <summary>
		/// The two arrays are matched by position: the package at index i is served by the delegate
		/// at index i, so adding, removing or reordering a package must be mirrored in both arrays.
		/// For example, index 4 pairs the root com/lanribex/android/sdk path with
		/// lookup_com_lanribex_android_sdk_package, whose table holds BuildConfig and the other
		/// root-level classes.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string [] {
						"com/lanribex/android/sdk/account",
						"com/lanribex/android/sdk/account/models",
						"com/lanribex/android/sdk/api",
						"com/lanribex/android/sdk/api/models",
						"com/lanribex/android/sdk",
						"com/lanribex/android/sdk/containers",
						"com/lanribex/android/sdk/encryption",
						"com/lanribex/android/sdk/interruption",
						"com/lanribex/android/sdk/interruption/link",
						"com/lanribex/android/sdk/interruption/link/models",
						"com/lanribex/android/sdk/interruption/tfa",
						"com/lanribex/android/sdk/network/adapter",
						"com/lanribex/android/sdk/network",
						"com/lanribex/android/sdk/persistence",
						"com/lanribex/android/sdk/providers/provider",
						"com/lanribex/android/sdk/providers",
						"com/lanribex/android/sdk/session",
						"com/lanribex/android/sdk/ui/plugin",
						"com/lanribex/android/sdk/ui",
						"com/lanribex/android/sdk/utils"
					},
					new System.Converter<string, Type>[] {
						lookup_com_lanribex_android_sdk_account_package,
						lookup_com_lanribex_android_sdk_account_models_package,
						lookup_com_lanribex_android_sdk_api_package,
						lookup_com_lanribex_android_sdk_api_models_package,
						lookup_com_lanribex_android_sdk_package,
						lookup_com_lanribex_android_sdk_containers_package,
						lookup_com_lanribex_android_sdk_encryption_package,
						lookup_com_lanribex_android_sdk_interruption_package,
						lookup_com_lanribex_android_sdk_interruption_link_package,
						lookup_com_lanribex_android_sdk_interruption_link_models_package,
						lookup_com_lanribex_android_sdk_interruption_tfa_package,
						lookup_com_lanribex_android_sdk_network_adapter_package,
						lookup_com_lanribex_android_sdk_network_package,
						lookup_com_lanribex_android_sdk_persistence_package,
						lookup_com_lanribex_android_sdk_providers_provider_package,
						lookup_com_lanribex_android_sdk_providers_package,
						lookup_com_lanribex_android_sdk_session_package,
						lookup_com_lanribex_android_sdk_ui_plugin_package,
						lookup_com_lanribex_android_sdk_ui_package,
						lookup_com_lanribex_android_sdk_utils_package
					});
		}

		/// <summary>
		/// Shared by every package lookup: a null managed name short-circuits to null; otherwise
		/// the name goes to Type.GetType, which also returns null when the runtime cannot find that
		/// type, so callers must handle null from either step.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		/// <summary>
		/// Each table entry is a JNI class name, a colon, then a managed type name; the two need
		/// not match in spelling, as accountCacheService maps to AccountCacheService.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_account_package (string klass)
		{
			// The null check has no lock, so two first calls at once may each build the table;
			// both build identical contents, so either result serves.
			if (package_com_lanribex_android_sdk_account_mappings == null) {
				package_com_lanribex_android_sdk_account_mappings = new string[] {
					"com/lanribex/android/sdk/account/LanribexAccountClass:IxdaZa.Android.Account.LanribexAccountClass",
					"com/lanribex/android/sdk/account/accountCacheService:IxdaZa.Android.Account.AccountCacheService",
				};
			}
			// Search and type loading are left to Lookup, so an unknown name gives null here the
			// same way as in every other package.
			return Lookup (package_com_lanribex_android_sdk_account_mappings, klass);
		}

		/// <summary>
		/// Holds seventeen model classes; a model class not listed here has no mapping in this
		/// table.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_account_models_package (string klass)
		{
			if (package_com_lanribex_android_sdk_account_models_mappings == null) {
				package_com_lanribex_android_sdk_account_models_mappings = new string[] {
					"com/lanribex/android/sdk/account/models/Address:IxdaZa.Android.Account.Models.Address",
					"com/lanribex/android/sdk/account/models/Certification:IxdaZa.Android.Account.Models.Certification",
					"com/lanribex/android/sdk/account/models/Coordinates:IxdaZa.Android.Account.Models.Coordinates",
					"com/lanribex/android/sdk/account/models/Education:IxdaZa.Android.Account.Models.Education",
					"com/lanribex/android/sdk/account/models/Emails:IxdaZa.Android.Account.Models.Emails",
					"com/lanribex/android/sdk/account/models/Favorite:IxdaZa.Android.Account.Models.Favorite",
					"com/lanribex/android/sdk/account/models/Favorites:IxdaZa.Android.Account.Models.Favorites",
					"com/lanribex/android/sdk/account/models/LanribexAccount:IxdaZa.Android.Account.Models.LanribexAccount",
					"com/lanribex/android/sdk/account/models/Like:IxdaZa.Android.Account.Models.Like",
					"com/lanribex/android/sdk/account/models/Location:IxdaZa.Android.Account.Models.Location",
					"com/lanribex/android/sdk/account/models/OidcData:IxdaZa.Android.Account.Models.OidcData",
					"com/lanribex/android/sdk/account/models/Patent:IxdaZa.Android.Account.Models.Patent",
					"com/lanribex/android/sdk/account/models/Phone:IxdaZa.Android.Account.Models.Phone",
					"com/lanribex/android/sdk/account/models/Profile:IxdaZa.Android.Account.Models.Profile",
					"com/lanribex/android/sdk/account/models/Publication:IxdaZa.Android.Account.Models.Publication",
					"com/lanribex/android/sdk/account/models/Skill:IxdaZa.Android.Account.Models.Skill",
					"com/lanribex/android/sdk/account/models/Work:IxdaZa.Android.Account.Models.Work",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_account_models_mappings, klass);
		}

		/// <summary>
		/// Nested Java classes appear under their binary names with $, as in
		/// RetryDispatcher$Builder, paired with a managed name that uses / for the nesting.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_api_package (string klass)
		{
			if (package_com_lanribex_android_sdk_api_mappings == null) {
				package_com_lanribex_android_sdk_api_mappings = new string[] {
					"com/lanribex/android/sdk/api/ApiService:IxdaZa.Android.Api.ApiService",
					"com/lanribex/android/sdk/api/BusinessApiService:IxdaZa.Android.Api.BusinessApiService",
					"com/lanribex/android/sdk/api/LanribexApiHttpRequest:IxdaZa.Android.Api.LanribexApiHttpRequest",
					"com/lanribex/android/sdk/api/LanribexApiRequest:IxdaZa.Android.Api.LanribexApiRequest",
					"com/lanribex/android/sdk/api/LanribexApiRequestFactory:IxdaZa.Android.Api.LanribexApiRequestFactory",
					"com/lanribex/android/sdk/api/LanribexApiResponse:IxdaZa.Android.Api.LanribexApiResponse",
					"com/lanribex/android/sdk/api/RetryDispatcher:IxdaZa.Android.Api.RetryDispatcher",
					"com/lanribex/android/sdk/api/RetryDispatcher$Builder:IxdaZa.Android.Api.RetryDispatcher/Builder",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_api_mappings, klass);
		}

		/// <summary>
		/// Two entries: LanribexConfigModel and its nested Ids class, named with $ on the Java side
		/// and / on the managed side.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_api_models_package (string klass)
		{
			if (package_com_lanribex_android_sdk_api_models_mappings == null) {
				package_com_lanribex_android_sdk_api_models_mappings = new string[] {
					"com/lanribex/android/sdk/api/models/LanribexConfigModel:IxdaZa.Android.Api.Models.LanribexConfigModel",
					"com/lanribex/android/sdk/api/models/LanribexConfigModel$Ids:IxdaZa.Android.Api.Models.LanribexConfigModel/Ids",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_api_models_mappings, klass);
		}

		/// <summary>
		/// Serves classes directly in the root package, including the BuildConfig binding and eight
		/// nested LanribexDefinitions classes. Its path is a prefix of every other registered path,
		/// yet this table lists none of the subpackages' classes.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_package (string klass)
		{
			if (package_com_lanribex_android_sdk_mappings == null) {
				package_com_lanribex_android_sdk_mappings = new string[] {
					"com/lanribex/android/sdk/BuildConfig:IxdaZa.Android.BuildConfig",
					"com/lanribex/android/sdk/Config:IxdaZa.Android.Config",
					"com/lanribex/android/sdk/ConfigFactory:IxdaZa.Android.ConfigFactory",
					"com/lanribex/android/sdk/Lanribex:IxdaZa.Android.Lanribex",
					"com/lanribex/android/sdk/LanribexCallback:IxdaZa.Android.LanribexCallback",
					"com/lanribex/android/sdk/LanribexDefinitions:IxdaZa.Android.LanribexDefinitions",
					"com/lanribex/android/sdk/LanribexDefinitions$API:IxdaZa.Android.LanribexDefinitions/API",
					"com/lanribex/android/sdk/LanribexDefinitions$AccountIncludes:IxdaZa.Android.LanribexDefinitions/AccountIncludes",
					"com/lanribex/android/sdk/LanribexDefinitions$AccountProfileExtraFields:IxdaZa.Android.LanribexDefinitions/AccountProfileExtraFields",
					"com/lanribex/android/sdk/LanribexDefinitions$Broadcasts:IxdaZa.Android.LanribexDefinitions/Broadcasts",
					"com/lanribex/android/sdk/LanribexDefinitions$Plugin:IxdaZa.Android.LanribexDefinitions/Plugin",
					"com/lanribex/android/sdk/LanribexDefinitions$Providers:IxdaZa.Android.LanribexDefinitions/Providers",
					"com/lanribex/android/sdk/LanribexDefinitions$PushMode:IxdaZa.Android.LanribexDefinitions/PushMode",
					"com/lanribex/android/sdk/LanribexDefinitions$SessionEncryption:IxdaZa.Android.LanribexDefinitions/SessionEncryption",
					"com/lanribex/android/sdk/LanribexInterceptor:IxdaZa.Android.LanribexInterceptor",
					"com/lanribex/android/sdk/LanribexLogger:IxdaZa.Android.LanribexLogger",
					"com/lanribex/android/sdk/LanribexLoginCallback:IxdaZa.Android.LanribexLoginCallback",
					"com/lanribex/android/sdk/LanribexPluginCallback:IxdaZa.Android.LanribexPluginCallback",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_mappings, klass);
		}

		/// <summary>
		/// Maps IoCContainer, its nested BindInfo and LanribexContainer; the cache is filled on the
		/// first lookup of any of them.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_containers_package (string klass)
		{
			if (package_com_lanribex_android_sdk_containers_mappings == null) {
				package_com_lanribex_android_sdk_containers_mappings = new string[] {
					"com/lanribex/android/sdk/containers/IoCContainer:IxdaZa.Android.Containers.IoCContainer",
					"com/lanribex/android/sdk/containers/IoCContainer$BindInfo:IxdaZa.Android.Containers.IoCContainer/BindInfo",
					"com/lanribex/android/sdk/containers/LanribexContainer:IxdaZa.Android.Containers.LanribexContainer",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_containers_mappings, klass);
		}

		/// <summary>
		/// Three encryption classes, each mapped to the same simple name under
		/// IxdaZa.Android.Encryption.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_encryption_package (string klass)
		{
			if (package_com_lanribex_android_sdk_encryption_mappings == null) {
				package_com_lanribex_android_sdk_encryption_mappings = new string[] {
					"com/lanribex/android/sdk/encryption/EncryptionException:IxdaZa.Android.Encryption.EncryptionException",
					"com/lanribex/android/sdk/encryption/SessionKey:IxdaZa.Android.Encryption.SessionKey",
					"com/lanribex/android/sdk/encryption/SessionKeyLegacy:IxdaZa.Android.Encryption.SessionKeyLegacy",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_encryption_mappings, klass);
		}

		/// <summary>
		/// Covers only classes directly in the interruption package; the link, link/models and tfa
		/// subpackages are separate registrations with their own tables.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_interruption_package (string klass)
		{
			if (package_com_lanribex_android_sdk_interruption_mappings == null) {
				package_com_lanribex_android_sdk_interruption_mappings = new string[] {
					"com/lanribex/android/sdk/interruption/InterruptionResolverFactory:IxdaZa.Android.Interruption.InterruptionResolverFactory",
					"com/lanribex/android/sdk/interruption/PendingRegistrationResolver:IxdaZa.Android.Interruption.PendingRegistrationResolver",
					"com/lanribex/android/sdk/interruption/Resolver:IxdaZa.Android.Interruption.Resolver",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_interruption_mappings, klass);
		}

		/// <summary>
		/// Single-entry table: LinkAccountsResolver is the only class this delegate resolves.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_interruption_link_package (string klass)
		{
			if (package_com_lanribex_android_sdk_interruption_link_mappings == null) {
				package_com_lanribex_android_sdk_interruption_link_mappings = new string[] {
					"com/lanribex/android/sdk/interruption/link/LinkAccountsResolver:IxdaZa.Android.Interruption.Link.LinkAccountsResolver",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_interruption_link_mappings, klass);
		}

		/// <summary>
		/// Single entry for ConflictingAccounts, under the interruption link models namespace.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_interruption_link_models_package (string klass)
		{
			if (package_com_lanribex_android_sdk_interruption_link_models_mappings == null) {
				package_com_lanribex_android_sdk_interruption_link_models_mappings = new string[] {
					"com/lanribex/android/sdk/interruption/link/models/ConflictingAccounts:IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_interruption_link_models_mappings, klass);
		}

		/// <summary>
		/// The Java path has no link segment, yet all three managed names sit under
		/// IxdaZa.Android.Interruption.Link.TFA, so the Java and managed namespaces differ for this
		/// package.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_interruption_tfa_package (string klass)
		{
			if (package_com_lanribex_android_sdk_interruption_tfa_mappings == null) {
				package_com_lanribex_android_sdk_interruption_tfa_mappings = new string[] {
					"com/lanribex/android/sdk/interruption/tfa/TFAProviderResolver:IxdaZa.Android.Interruption.Link.TFA.TFAProviderResolver",
					"com/lanribex/android/sdk/interruption/tfa/TFAResolver:IxdaZa.Android.Interruption.Link.TFA.TFAResolver",
					"com/lanribex/android/sdk/interruption/tfa/TFAResolverFactory:IxdaZa.Android.Interruption.Link.TFA.TFAResolverFactory",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_interruption_tfa_mappings, klass);
		}

		/// <summary>
		/// Six entries, including the nested RestAdapter$HttpMethod, which maps to the managed
		/// RestAdapter/HttpMethod.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_network_adapter_package (string klass)
		{
			if (package_com_lanribex_android_sdk_network_adapter_mappings == null) {
				package_com_lanribex_android_sdk_network_adapter_mappings = new string[] {
					"com/lanribex/android/sdk/network/adapter/HttpNetworkProvider:IxdaZa.Android.Network.Adapter.HttpNetworkProvider",
					"com/lanribex/android/sdk/network/adapter/IRestAdapterCallback:IxdaZa.Android.Network.Adapter.IRestAdapterCallback",
					"com/lanribex/android/sdk/network/adapter/NetworkProvider:IxdaZa.Android.Network.Adapter.NetworkProvider",
					"com/lanribex/android/sdk/network/adapter/RestAdapter:IxdaZa.Android.Network.Adapter.RestAdapter",
					"com/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod:IxdaZa.Android.Network.Adapter.RestAdapter/HttpMethod",
					"com/lanribex/android/sdk/network/adapter/VolleyNetworkProvider:IxdaZa.Android.Network.Adapter.VolleyNetworkProvider",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_network_adapter_mappings, klass);
		}

		/// <summary>
		/// Holds LanribexError, its nested Codes class and LanribexResponseModel; this table is
		/// separate from the network/adapter one even though the paths share a prefix.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_network_package (string klass)
		{
			if (package_com_lanribex_android_sdk_network_mappings == null) {
				package_com_lanribex_android_sdk_network_mappings = new string[] {
					"com/lanribex/android/sdk/network/LanribexError:IxdaZa.Android.Network.LanribexError",
					"com/lanribex/android/sdk/network/LanribexError$Codes:IxdaZa.Android.Network.LanribexError/Codes",
					"com/lanribex/android/sdk/network/LanribexResponseModel:IxdaZa.Android.Network.LanribexResponseModel",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_network_mappings, klass);
		}

		/// <summary>
		/// Single-entry table for PersistenceService.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_persistence_package (string klass)
		{
			if (package_com_lanribex_android_sdk_persistence_mappings == null) {
				package_com_lanribex_android_sdk_persistence_mappings = new string[] {
					"com/lanribex/android/sdk/persistence/PersistenceService:IxdaZa.Android.Persistence.PersistenceService",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_persistence_mappings, klass);
		}

		/// <summary>
		/// Maps the six classes of providers/provider, which the parent providers table does not
		/// list.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_providers_provider_package (string klass)
		{
			if (package_com_lanribex_android_sdk_providers_provider_mappings == null) {
				package_com_lanribex_android_sdk_providers_provider_mappings = new string[] {
					"com/lanribex/android/sdk/providers/provider/FacebookProvider:IxdaZa.Android.Providers.Provider.FacebookProvider",
					"com/lanribex/android/sdk/providers/provider/GoogleProvider:IxdaZa.Android.Providers.Provider.GoogleProvider",
					"com/lanribex/android/sdk/providers/provider/LineProvider:IxdaZa.Android.Providers.Provider.LineProvider",
					"com/lanribex/android/sdk/providers/provider/Provider:IxdaZa.Android.Providers.Provider.Provider",
					"com/lanribex/android/sdk/providers/provider/WeChatProvider:IxdaZa.Android.Providers.Provider.WeChatProvider",
					"com/lanribex/android/sdk/providers/provider/WebLoginProvider:IxdaZa.Android.Providers.Provider.WebLoginProvider",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_providers_provider_mappings, klass);
		}

		/// <summary>
		/// Holds only ProviderFactory; classes one level deeper resolve through the
		/// providers/provider delegate instead.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_providers_package (string klass)
		{
			if (package_com_lanribex_android_sdk_providers_mappings == null) {
				package_com_lanribex_android_sdk_providers_mappings = new string[] {
					"com/lanribex/android/sdk/providers/ProviderFactory:IxdaZa.Android.Providers.ProviderFactory",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_providers_mappings, klass);
		}

		static Type lookup_com_lanribex_android_sdk_session_package (string klass)
		{
			if (package_com_lanribex_android_sdk_session_mappings == null) {
				package_com_lanribex_android_sdk_session_mappings = new string[] {
					"com/lanribex/android/sdk/session/SessionInfo:IxdaZa.Android.Session.SessionInfo",
					"com/lanribex/android/sdk/session/SessionService:IxdaZa.Android.Session.SessionService",
					"com/lanribex/android/sdk/session/SessionVerificationService:IxdaZa.Android.Session.SessionVerificationService",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_session_mappings, klass);
		}

		/// <summary>
		/// LanribexWebBridge$Feature maps to the nested managed type LanribexWebBridge/Feature.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_ui_plugin_package (string klass)
		{
			// Eight entries, cached on first call like every other package table.
			if (package_com_lanribex_android_sdk_ui_plugin_mappings == null) {
				package_com_lanribex_android_sdk_ui_plugin_mappings = new string[] {
					"com/lanribex/android/sdk/ui/plugin/LanribexPluginEvent:IxdaZa.Android.UI.Plugin.LanribexPluginEvent",
					"com/lanribex/android/sdk/ui/plugin/LanribexPluginFileChooser:IxdaZa.Android.UI.Plugin.LanribexPluginFileChooser",
					"com/lanribex/android/sdk/ui/plugin/LanribexPluginWebViewClient:IxdaZa.Android.UI.Plugin.LanribexPluginWebViewClient",
					"com/lanribex/android/sdk/ui/plugin/LanribexWebBridge:IxdaZa.Android.UI.Plugin.LanribexWebBridge",
					"com/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature:IxdaZa.Android.UI.Plugin.LanribexWebBridge/Feature",
					"com/lanribex/android/sdk/ui/plugin/PluginAuthEventDef:IxdaZa.Android.UI.Plugin.PluginAuthEventDef",
					"com/lanribex/android/sdk/ui/plugin/PluginEventDef:IxdaZa.Android.UI.Plugin.PluginEventDef",
					"com/lanribex/android/sdk/ui/plugin/WebViewFragmentFactory:IxdaZa.Android.UI.Plugin.WebViewFragmentFactory",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_ui_plugin_mappings, klass);
		}

		/// <summary>
		/// Maps Presenter, its nested Consts class and WebLoginActivity; the ui/plugin classes have
		/// their own table.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_ui_package (string klass)
		{
			if (package_com_lanribex_android_sdk_ui_mappings == null) {
				package_com_lanribex_android_sdk_ui_mappings = new string[] {
					"com/lanribex/android/sdk/ui/Presenter:IxdaZa.Android.UI.Presenter",
					"com/lanribex/android/sdk/ui/Presenter$Consts:IxdaZa.Android.UI.Presenter/Consts",
					"com/lanribex/android/sdk/ui/WebLoginActivity:IxdaZa.Android.UI.WebLoginActivity",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_ui_mappings, klass);
		}

		/// <summary>
		/// Eight utility classes, each kept under the same simple name in IxdaZa.Android.Utils.
		/// </summary>
		static Type lookup_com_lanribex_android_sdk_utils_package (string klass)
		{
			if (package_com_lanribex_android_sdk_utils_mappings == null) {
				package_com_lanribex_android_sdk_utils_mappings = new string[] {
					"com/lanribex/android/sdk/utils/AuthUtils:IxdaZa.Android.Utils.AuthUtils",
					"com/lanribex/android/sdk/utils/CipherUtils:IxdaZa.Android.Utils.CipherUtils",
					"com/lanribex/android/sdk/utils/DeviceUtils:IxdaZa.Android.Utils.DeviceUtils",
					"com/lanribex/android/sdk/utils/FileUtils:IxdaZa.Android.Utils.FileUtils",
					"com/lanribex/android/sdk/utils/ObjectUtils:IxdaZa.Android.Utils.ObjectUtils",
					"com/lanribex/android/sdk/utils/SigUtils:IxdaZa.Android.Utils.SigUtils",
					"com/lanribex/android/sdk/utils/UiUtils:IxdaZa.Android.Utils.UiUtils",
					"com/lanribex/android/sdk/utils/UrlUtils:IxdaZa.Android.Utils.UrlUtils",
				};
			}
			return Lookup (package_com_lanribex_android_sdk_utils_mappings, klass);
		}
	}
}
