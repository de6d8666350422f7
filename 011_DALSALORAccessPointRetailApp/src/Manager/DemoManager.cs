/*
 * Builds a complete offline demo data set for one country in the local repositories, and answers
 * demo-mode lookups against that data. SetupDemoDB reads four embedded JSON inventory resources
 * and maps each training package twice: first into the web-service PackageDetailsType shape, then
 * into Inventory rows that UpdateInventory saves together with their payments due. It then clears
 * and reloads the access point details, shippers, EATN/ppATN packages, shipping tickets, pre-label
 * packages, labelless returns and messages, using embedded resources and literal lists. The
 * country code is kept in the static countryName so GetConsolidatePackageResponse can later pick
 * the matching resource, which means SetupDemoDB must run first. The static getters read the
 * seeded tables back by id, and TransformPackageState and InventoryDataUpdationInTrainingMode move
 * scanned packages between states during a session.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using System.Globalization;
using DALSALOR.AccessPoint.RetailApp.Webservice;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// Demo mode handler
    /// </summary>
    public class DemoManager : IDemoManager, IDisposable
    {
        /// <summary>
        /// Shared by every instance because it is static, so it holds only the country of the most
        /// recent SetupDemoDB call. GetConsolidatePackageResponse reads it to build its resource
        /// name. Until a setup runs it keeps its initial empty string.
        /// </summary>
        public static string countryName = string.Empty;

        /// <summary>
        /// Holds no instance state: every repository, manager and logger is resolved from
        /// App.Container at the moment it is needed.
        /// </summary>
        public DemoManager()
		{}

        #region IDemoManager implementation

        /// <summary>
        /// Nothing to release, since the instance owns no resources; the repositories it resolves
        /// are disposed locally where a using block is used.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Handles the setup of Demo DB
        /// </summary>
        public void SetupDemoDB(string countryCode)
        {
            // The start and end markers are logged only at Debug level; the end marker at the
            // bottom is reached only when setup completes without throwing.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SetupDemoDB Start>");
            // Stored before the try block, so the consolidation lookup uses this country even if
            // setup fails partway through.
            countryName = countryCode;
           
            try
            {
                // All demo resources are embedded in this assembly under the TrainingXML folder.
                // If a named resource is absent, GetManifestResourceStream returns null and the
                // StreamReader constructor throws, which aborts the whole setup.
                Assembly _assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
                // Resources are added in a fixed order: accept, customer drop-off, inbound, then
                // RTU packages. This order decides the running index s used further down.
                List<InventoryTrainingMode> pkgList = new List<InventoryTrainingMode>();
                string resource = "DALSALOR.AccessPoint.RetailApp.TrainingXML.Inventory_Accept_Packages.json";
                string jsonString = string.Empty;
                using (Stream stream = _assembly.GetManifestResourceStream(resource))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        jsonString = reader.ReadToEnd();
                    }
                }

                // Each resource holds one InventoryTrainingMode whose response.packageVisibility
                // list supplies the packages. An entry that deserializes to null would fail later,
                // when item.response is read in the mapping loop.
                InventoryTrainingMode _Acceptobj = JsonConvert.DeserializeObject<InventoryTrainingMode>(jsonString);
                pkgList.Add(_Acceptobj);

                resource = "DALSALOR.AccessPoint.RetailApp.TrainingXML.Inventory_Customer_DropOff_Packages.json";
                jsonString = string.Empty;
                using (Stream stream = _assembly.GetManifestResourceStream(resource))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        jsonString = reader.ReadToEnd();
                    }
                }

                InventoryTrainingMode _CustObj = JsonConvert.DeserializeObject<InventoryTrainingMode>(jsonString);
                pkgList.Add(_CustObj);

                resource = "DALSALOR.AccessPoint.RetailApp.TrainingXML.Inventory_Inbound_Packages.json";
                jsonString = string.Empty;
                using (Stream stream = _assembly.GetManifestResourceStream(resource))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        jsonString = reader.ReadToEnd();
                    }
                }

                InventoryTrainingMode _InObj = JsonConvert.DeserializeObject<InventoryTrainingMode>(jsonString);
                pkgList.Add(_InObj);

                resource = "DALSALOR.AccessPoint.RetailApp.TrainingXML.Inventory_RTU_Packages.json";
                jsonString = string.Empty;
                using (Stream stream = _assembly.GetManifestResourceStream(resource))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        jsonString = reader.ReadToEnd();
                    }
                }

                InventoryTrainingMode _RTUObj = JsonConvert.DeserializeObject<InventoryTrainingMode>(jsonString);
                pkgList.Add(_RTUObj);

                // PaymentsDue and inventory are both cleared before reseeding, so running setup a
                // second time replaces the earlier demo packages instead of appending to them. The
                // sync manager resolved here is used later to store access point details.
                var inventoryRepo = App.Container.Resolve<IInventoryRepository>();
                App.Container.Resolve<IBaseRepository<PaymentsDue>>().DeleteAllItems();
                ISyncManager _syncmgr = App.Container.Resolve<ISyncManager>();
                inventoryRepo.DeleteAllItems();

                // Intermediate list of service-shaped packages. Its order matches pkgList and each
                // resource's package order, and the second loop relies on that order.
                List<PackageDetailsType> packageList1 = new List<PackageDetailsType>();

                // Zero-based position of a package across all four resources combined; it advances
                // once per package in the second loop. Only the package at s == 4 receives the
                // MyChoice demo fields. Example: with three accept packages and two drop-off
                // packages, s == 4 is the second drop-off package.
                int s = 0;
                foreach (InventoryTrainingMode item in pkgList)
                {
                    foreach (TrainingPackageDetails pkg in item.response.packageVisibility)
                    {
                        PackageDetailsType viewpkg = new PackageDetailsType();

                        /*Patch = {ClaimantAddress}*/
                        var claimentAddress = pkg.ClaimantAddress;
                        if (claimentAddress != null)
                        {
                            viewpkg.Address = new AddressType
                            {
                                AddressLine = new[] { claimentAddress.AddressLine1, claimentAddress.AddressLine2, claimentAddress.AddressLine3, claimentAddress.City, claimentAddress.Country }
                            };
                        }

                        /*Patch = {DeclaredInfo.DeclaredCurrency}*/
                        viewpkg.DeclaredCurrency = pkg.DeclaredCurrency;
                        /*Patch = {DeclaredInfo.DeclaredValue}*/
                        viewpkg.DeclaredValue = pkg.DeclaredValue;

                        /*Patch = {EPRAIndicator}*/
                        viewpkg.EPRAIndicator = pkg.EpraIndicator.ToString();

                        /*Patch = {CollectTaxIndicator}*/
                        viewpkg.CollectTaxIndicator = pkg.CollectTaxIdIndicator.ToString();
                        /*Patch = {Indicators}*/
                        viewpkg.Indicators = new IndicatorType[2];
                        // Index 0 holds the adult-signature flag and index 1 the addressee-only
                        // flag, written as bool strings ("True"/"False"). The second loop reads
                        // them by these positions and compares them with "True", so their order
                        // must not change.
                        viewpkg.Indicators[0] = new IndicatorType { Type = pkg.AdultSignatureIndicator.ToString() };
                        // Index 1 is read back later to set IsDaoPackage.
                        viewpkg.Indicators[1] = new IndicatorType { Type = pkg.AddresseeOnlyIndicator.ToString() };

                        /*Patch = {OTCInformation}*/
                        var infoCarrI = pkg.InboundCarrierInformation;
                        // Carrier account details are filled only when the training package has
                        // inbound carrier information. The indicator booleans are stored as their
                        // string forms.
                        if (infoCarrI != null)
                        {
                            viewpkg.InboundCarrierInfo = new OTCAccountInformationType
                            {
                                AccountInfo = new AccountInformationType
                                {
                                    AccountCountry = infoCarrI.AccountCountry,
                                    AccountName = infoCarrI.AccountNumber,
                                    AccountNumber = infoCarrI.AccountNumber,
                                    AccountPostal = infoCarrI.AccountPostal,
                                    ClickCollectIndicator = new IndicatorType { Value = infoCarrI.ClickAndCollectIndicator.ToString(), Type = null }
                                },
                                DropOffIndicator = infoCarrI.DropOffIndicator.ToString(),
                                CarrierType = infoCarrI.CarrierID
                            };
                        }

                        /*Patch = {MonetaryValue}*/
                        if (pkg.MoniesDue != null)
                        {
                            // The output array always has the same length as the source list, one
                            // MoneyType per entry, in the same order.
                            viewpkg.MoniesDue = new MoneyType[pkg.MoniesDue.Count];
                            for (int i = 0; i < pkg.MoniesDue.Count; i++)
                            {
                                viewpkg.MoniesDue[i] = new MoneyType();
                                viewpkg.MoniesDue[i].Amount = pkg.MoniesDue[i].Amount.ToString();
                                viewpkg.MoniesDue[i].Currency = pkg.MoniesDue[i].Currency;
                                // The money type arrives as an enum member name and is stored as
                                // its numeric value padded to two digits; for example, a member
                                // whose value is 3 becomes "03". An unknown name makes Enum.Parse
                                // throw, which aborts the whole setup.
                                viewpkg.MoniesDue[i].Type = ((int)Enum.Parse(typeof(MoneyTypeEnum), pkg.MoniesDue[i].Type)).ToString("D2");
                            }
                        }

                        /*Patch = {Address.Name}*/
                        viewpkg.Name = new NameType[2];
                        // Consignee name and company name are tagged with their ePartnerType
                        // values, formatted as two-digit codes in the same "D2" style as the money
                        // types.
                        viewpkg.Name[0] = new NameType { Value = pkg.ConsigneeName, Type = ((int)ePartnerType.ConsigneeName).ToString("D2") };
                        viewpkg.Name[1] = new NameType { Value = pkg.CompanyName, Type = ((int)ePartnerType.ConsigneeCompanyName).ToString("D2") };
                        /*Patch = {OutboundInformation}*/
                        viewpkg.OutboundCarrierType = null;

                        // The outbound, package-information, special-instruction and status fields
                        // stay null in demo data. Because SpecialInstruction is null,
                        // AdditionalInstructions always ends up empty in the second loop.
                        viewpkg.PackageInformation = null;
                        viewpkg.PackageType = pkg.PackageType;
                        viewpkg.PackageUpdateID = pkg.PackageUpdateID;
                        viewpkg.PackageVisbilityStatus = pkg.PackageStatus;
                        /*Patch = {ShelfLocationType}*/
                        viewpkg.ShelfLocation = pkg.ShelfLocation;

                        /*Patch = {SpecialInstruction}*/
                        viewpkg.SpecialInstruction = null;
                        viewpkg.Status = null;

                        /*Patch = {SwapIndicator}*/
                        viewpkg.SwapIndicator = pkg.SwapIndicator.ToString();

                        // The single tracking entry carries the package status in its Type field,
                        // and the second loop reads PackageStatus back from it. That loop reads
                        // TrackingNumber.Length without a null check, so every training package is
                        // expected to have a tracking number.
                        if (pkg.TrackingNumber != null)
                        {
                            TrackingNumberType _objMoney = new TrackingNumberType();
                            _objMoney.Type = pkg.PackageStatus;
                            _objMoney.Value = pkg.TrackingNumber;
                            viewpkg.TrackingNumber = new[] { _objMoney };
                        }

                        // Each training package produces exactly one entry here, so the count and
                        // order of packageList1 match the total across the four resources.
                        packageList1.Add(viewpkg);
                    }
                }
                // Second pass: each service-shaped package becomes an Inventory row. The same
                // package lists also feed the payments due saved by UpdateInventory.
                var invList = new List<Inventory>();
                foreach (var pkg in packageList1)
                {
                    // Both flags are fixed to true. As a result, LastCollectionDate always gets
                    // the fixed parsed date, and PossessionScanDate depends only on the "03"
                    // status test.
                    var isSwapPackage = true;

                    var isDaoPackage = true;

                    List<PackagePaymentDueInfo> paymentsDue = new List<PackagePaymentDueInfo>();

                    Inventory inventory = new Inventory();

                    // Only the first tracking entry is used for both TrackNo and PackageStatus.
                    if(pkg.TrackingNumber.Length > 0)
                        inventory.TrackNo = pkg.TrackingNumber[0].Value.ToString();
                    inventory.PackageUpdateID = pkg.PackageUpdateID;

                    if (pkg.TrackingNumber.Length > 0)
                        inventory.PackageStatus = pkg.TrackingNumber[0].Type;
                    
                    // Stored as DateTime ticks of local time, not as a DateTime value.
                    inventory.LastSyncTime = DateTime.Now.Ticks;
                    /*Patch = {ConsigneeName}*/
                    inventory.ConsigneeName = (DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetClaimantName(pkg));

                    /*Patch = {ShipperName}*/
                    inventory.ShipperName = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetShippertName(pkg);

                    /*Patch = {SpecialInstruction}*/
                    inventory.AdditionalInstructions = (string.IsNullOrEmpty(pkg.SpecialInstruction)) ? string.Empty : pkg.SpecialInstruction;

                    /*Patch = {AdultSignatureIndicator}*/
                    inventory.AdultSignatureIndicator = (pkg.Indicators != null && pkg.Indicators[0].Type.Equals("True")) ? ((int)DeliveryConfirmation.ConfirmationRequired).ToString("D2") : null;

                    // ParseExact with the invariant culture gives the same fixed date on every
                    // device, whatever its regional settings.
                    inventory.LastCollectionDate = (isDaoPackage) ? (DateTime?)DateTime.ParseExact("20220401", "yyyyMMdd", CultureInfo.InvariantCulture) : null;

                    // Only packages whose visibility status is exactly "03" get a possession scan
                    // date, set to the current time. For any other status the property keeps its
                    // default.
                    if (pkg.PackageVisbilityStatus.Equals("03"))
                        inventory.PossessionScanDate = (isSwapPackage) ? (DateTime?)DateTime.Now : null;
                    // All five address slots are joined with single spaces, and string.Join treats
                    // null slots as empty. Example: {"1 High St", null, null, "Town", "GB"} gives
                    // "1 High St   Town GB", with three spaces where the empty slots were.
                    inventory.ClaimentAddressLines = (pkg.Address != null) ? ((pkg.Address.AddressLine != null) ? string.Join(" ", pkg.Address.AddressLine) : string.Empty) : string.Empty;

                    // Every seeded row is stored with SyncStatus set to true.
                    inventory.SyncStatus = true;
                    /*Patch = {DaoIndicator}*/
                    inventory.IsDaoPackage = (pkg.Indicators != null && pkg.Indicators[1].Type.Equals("True")) ? true : false;

                    /*Patch = {ShelfLocation}*/
                    inventory.ShelfLocation = pkg.ShelfLocation;

                    /*Patch = {SwapIndicator}*/
                    if (pkg.SwapIndicator != null)
                    {
                        // Only the exact, case-sensitive string "True" sets the flag. When the
                        // indicator is null the property is left untouched.
                        inventory.IsSwapPackage = (pkg.SwapIndicator == "True") ? true : false;
                    }

                    /*Patch = {EPRAIndicator}*/
                    if (pkg.EPRAIndicator != null)
                    {
                        // Same exact-match rule as the swap flag: "true" in lower case would yield
                        // false.
                        inventory.IsEPRAPackage = (pkg.EPRAIndicator == "True") ? true : false;
                    }
                    // Unlike the swap and EPRA flags, this test ignores case because it
                    // upper-cases the value first, so "true" and "True" both count.
                    inventory.IsVATRequiredPackage = (pkg.CollectTaxIndicator != null && pkg.CollectTaxIndicator.ToUpper().Equals("TRUE")) ? true : false;
                    // UpdateInventory reads package.Carrier.CarrierType without a null check, so
                    // this conversion must produce a non-null carrier for every package.
                    inventory.Carrier = pkg.InboundCarrierInfo.ToLocalForTrainingMode();
                    // Only the package at combined position 4 gets the eligibility status "3" and
                    // the requested country code; every other package gets empty strings.
                    inventory.MyChoiceEligibilityStatus_Demo = s == 4 ? "3" : string.Empty;
                    inventory.MyChoiceCountryCode_Demo = (s == 4) ? countryCode : string.Empty;
                    // Slots 0–2 are the claimant's address lines as placed by the first loop; null
                    // or empty values are stored as empty strings.
                    inventory.AddressLine1 = string.IsNullOrEmpty(pkg.Address.AddressLine[0]) ? string.Empty : pkg.Address.AddressLine[0];
                    inventory.AddressLine2 = string.IsNullOrEmpty(pkg.Address.AddressLine[1]) ? string.Empty : pkg.Address.AddressLine[1];
                    inventory.AddressLine3 = string.IsNullOrEmpty(pkg.Address.AddressLine[2]) ? string.Empty : pkg.Address.AddressLine[2];
                    inventory.ClaimentCity = string.IsNullOrEmpty(pkg.Address.City) ? string.Empty : pkg.Address.City;
                    inventory.StateProvinceCode = string.IsNullOrEmpty(pkg.Address.StateProvinceCode) ? string.Empty : pkg.Address.StateProvinceCode;
                    inventory.PrimaryPostalCode = string.IsNullOrEmpty(pkg.Address.PrimaryPostalCode) ? string.Empty : pkg.Address.PrimaryPostalCode;
                    // Each service MoneyType is converted with ToLocal. Packages without monies
                    // due keep an empty list rather than null.
                    if (pkg.MoniesDue != null && pkg.MoniesDue.Any())
                    {
                        pkg.MoniesDue.ToList().ForEach(x => paymentsDue.Add(x.ToLocal()));
                    }

                    inventory.PaymentsDue = paymentsDue;

                    invList.Add(inventory);
                    // Advances the combined index that the MyChoice fields test above.
                    s++;
                }
                // UpdateInventory flattens the carrier fields, saves the rows, removes matching
                // customer pickups and saves the payments due, so the PaymentsDue table cleared
                // earlier is refilled here.
                UpdateInventory(true, invList);

                inventoryRepo.GetItems();

                //Get AccessPoint Details
                App.Container.Resolve<IBaseRepository<APDetails>>().DeleteAllItems();
                // The resource name is built from the country code; for "GB" it is
                // "DALSALOR.AccessPoint.RetailApp.TrainingXML.GB.accesspoint.txt". A country
                // without this resource aborts setup when the StreamReader receives a null stream.
                string addressResource = "DALSALOR.AccessPoint.RetailApp.TrainingXML." + countryCode + ".accesspoint.txt";
                using (Stream stream = _assembly.GetManifestResourceStream(addressResource))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        ViewAccessPoinResponse _Accessobj = JsonConvert.DeserializeObject<ViewAccessPoinResponse>(reader.ReadToEnd());
                        // The access point details are stored through the sync manager with a
                        // fixed demo user id, after the APDetails table was cleared just above.
                        _syncmgr.SaveAccessPointDetails(_Accessobj, "U12345678");
                    }
                }

                //Get ShipperList
                string shipperListResource = "DALSALOR.AccessPoint.RetailApp.TrainingXML." + countryCode + ".shipperlist.txt";
                using (Stream stream = _assembly.GetManifestResourceStream(shipperListResource))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        ShipperResponse _shipperListResponse = JsonConvert.DeserializeObject<ShipperResponse>(reader.ReadToEnd());
                        // The shipper table is replaced only when the response and its shipper
                        // list are both present; otherwise the existing shipper rows stay as they
                        // are.
                        if (_shipperListResponse != null && _shipperListResponse.Response != null && _shipperListResponse.Response.ShippersList != null)
                        {
                            var shipperList = _shipperListResponse.Response.ToLocal(_shipperListResponse.Response.ShippersList);
                            var shipperRepo = App.Container.Resolve<IBaseRepository<Shipper>>();
                            shipperRepo.DeleteAllItems();
                            shipperRepo.SaveAllItem(shipperList);
                        }
                    }
                }

                // Cleared first so repeated setups do not duplicate ids. These eleven EATN ids are
                // the keys that the ppATN rows below point to.
                App.Container.Resolve<IBaseRepository<EATN>>().DeleteAllItems();
                var eatnRepo = App.Container.Resolve<IBaseRepository<EATN>>();

                List<EATN> _EATN = new List<EATN>();
                _EATN.Add(new EATN { EATNPackageId = "E4009876966" });
                _EATN.Add(new EATN { EATNPackageId = "E4004312887" });
                _EATN.Add(new EATN { EATNPackageId = "E4012345688900" });
                _EATN.Add(new EATN { EATNPackageId = "E4097379089" });
                _EATN.Add(new EATN { EATNPackageId = "E4043911871" });
                _EATN.Add(new EATN { EATNPackageId = "E4090389661" });
                _EATN.Add(new EATN { EATNPackageId = "E4012345678901" });
                _EATN.Add(new EATN { EATNPackageId = "E4003450854461" });
                _EATN.Add(new EATN { EATNPackageId = "E4013999456157" });
                _EATN.Add(new EATN { EATNPackageId = "E4017940014732" });
                _EATN.Add(new EATN { EATNPackageId = "E4001823830787" });

                eatnRepo.SaveAllItem(_EATN);


                App.Container.Resolve<IBaseRepository<ppATN>>().DeleteAllItems();
                var ppATNRepo = App.Container.Resolve<IBaseRepository<ppATN>>();

                List<ppATN> _ppATN = new List<ppATN>();
                // Each ppATN row links to one EATN id. E4004312887 has two rows, so
                // GetEATNPackageDetails returns PackageCount 2 for it and 1 for every other seeded
                // id.
                _ppATN.Add(new ppATN { EATNPackageId = "E4009876966", Length = 20, Width = 20, Height = 5, DimensionUoM = "CENTIMETER", Weight = 1, WeightUoM = "KILOGRAM", TrackingNo = "1ZERW1230150459235" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4004312887", Length = 15, Width = 10, Height = 5, DimensionUoM = "CENTIMETER", Weight = 1, WeightUoM = "KILOGRAM", TrackingNo = "1Z914209YN24373561" });
                _ppATN.Add(new ppATN { EATNPackageId = "E4004312887", Length = 12, Width = 8, Height = 7, DimensionUoM = "CENTIMETER", Weight = 1.5, WeightUoM = "KILOGRAM", TrackingNo = "1ZERW1230150459333" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4012345688900", Length = 12, Width = 8, Height = 7, DimensionUoM = "CENTIMETER", Weight = 1.5, WeightUoM = "KILOGRAM", TrackingNo = "1Z9089E09015065904" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4097379089", Length = 5, Width = 6, Height = 2, DimensionUoM = "INCH", Weight = 3, WeightUoM = "POUND", TrackingNo = "1ZX5R6611307693115" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4043911871", Length = 5, Width = 6, Height = 2, DimensionUoM = "INCH", Weight = 3, WeightUoM = "POUND", TrackingNo = "1ZX5R6611321243128" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4090389661", Length = 5, Width = 6, Height = 2, DimensionUoM = "INCH", Weight = 3, WeightUoM = "POUND", TrackingNo = "1ZX5R6611330808331" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4012345678901", Length = 5, Width = 6, Height = 2, DimensionUoM = "INCH", Weight = 3, WeightUoM = "POUND", TrackingNo = "1ZX5R6611318388078" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4003450854461", Length = 5, Width = 6, Height = 2, DimensionUoM = "INCH", Weight = 3, WeightUoM = "POUND", TrackingNo = "1ZX5R6610325419067" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4013999456157", Length = 5, Width = 6, Height = 2, DimensionUoM = "INCH", Weight = 3, WeightUoM = "POUND", TrackingNo = "1ZX5R6611323604592" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4017940014732", Length = 5, Width = 6, Height = 2, DimensionUoM = "INCH", Weight = 3, WeightUoM = "POUND", TrackingNo = "1ZX5R6611322604209" });

                _ppATN.Add(new ppATN { EATNPackageId = "E4001823830787", Length = 5, Width = 6, Height = 2, DimensionUoM = "INCH", Weight = 3, WeightUoM = "POUND", TrackingNo = "1ZX5R6610339096256" });

                // Dimensions and weights are stored as plain numbers, and
                // GetPPATNPackagesByShippingTicket converts them to decimal when reading them
                // back.
                ppATNRepo.SaveAllItem(_ppATN);

                App.Container.Resolve<IBaseRepository<ShippingTicket>>().DeleteAllItems();
                var shippingTicketRepo = App.Container.Resolve<IBaseRepository<ShippingTicket>>();

                List<ShippingTicket> _shippingTickets = new List<ShippingTicket>();
                // Both tickets take their currency from getDemoModeCurrencyForCountry; for "PL"
                // that is "PLN", and for an unlisted country it is "EUR".
                _shippingTickets.Add(new ShippingTicket { ShippingTicketNo = "86816399", PaymentRequired = 25.25, PaymentCurrency = getDemoModeCurrencyForCountry(countryCode) });
                _shippingTickets.Add(new ShippingTicket { ShippingTicketNo = "22855618", PaymentRequired = 15, PaymentCurrency = getDemoModeCurrencyForCountry(countryCode) });

                shippingTicketRepo.SaveAllItem(_shippingTickets);


                App.Container.Resolve<IBaseRepository<PreLabelPackage>>().DeleteAllItems();
                var preLabelPackageRepo = App.Container.Resolve<IBaseRepository<PreLabelPackage>>();

                List<PreLabelPackage> _preLabelPackages = new List<PreLabelPackage>();
                // Pre-label packages are linked to tickets by ShippingTicketId. Ticket 22855618
                // has two packages, so GetShippingTicketDetails returns PackageCount 2 for it.
                _preLabelPackages.Add(new PreLabelPackage { ShippingTicketId = "86816399", Length = 20, Width = 20, Height = 5, DimensionUoM = "CM", Weight = 1, WeightUoM = "KGS", TrackingNo = "1ZERW1230150459365" });

                _preLabelPackages.Add(new PreLabelPackage { ShippingTicketId = "22855618", Length = 15, Width = 10, Height = 5, DimensionUoM = "CM", Weight = 1, WeightUoM = "KGS", TrackingNo = "1ZERW1230150459244" });
                _preLabelPackages.Add(new PreLabelPackage { ShippingTicketId = "22855618", Length = 12, Width = 8, Height = 7, DimensionUoM = "CM", Weight = 1.5, WeightUoM = "KGS", TrackingNo = "1ZERW1230150459333" });

                preLabelPackageRepo.SaveAllItem(_preLabelPackages);

                // Sets the payment amount, currency and invoice number of the first
                // labelless-return row for each country. A country not listed here, such as "US",
                // skips saveLLReturnTable, so its labelless-return table keeps whatever rows it
                // already held.
                switch (countryCode)
                {
                    case "AT":
                    case "BE":
                        {
                            // AT and BE also get the ten-row list built inside saveLLReturnTable.
                            saveLLReturnTable(10, "EUR", "", countryCode);
                        }
                        break;
                    case "GB":
                        {
                            // GB is the only country whose first row is 15 in GBP; it also gets
                            // the six-row list.
                            saveLLReturnTable(15, "GBP", "", countryCode);
                        }
                        break;
                    case "SE":
                    case "NO":
                    case "NL":
                    case "IT":
                    case "FR":
                    case "FI":
                    case "ES":
                    case "DK":
                    case "DE":
                    case "CH":
                    case "IE":
                    case "PT":
                        {
                            saveLLReturnTable(10, "EUR", "", countryCode);
                        }
                        break;
                    case "PL":
                        {
                            // PL is the only country whose first row carries an invoice number.
                            saveLLReturnTable(10, "PLN", "INV1234567", countryCode);
                        }
                        break;
                    case "CZ":
                        {
                            saveLLReturnTable(10, "CZK", "", countryCode);
                        }
                        break;
                    case "HU":
                        {
                            saveLLReturnTable(10, "HUF", "", countryCode);
                        }
                        break;
                }

                //Demo DB -> message table entry
                App.Container.Resolve<IBaseRepository<Message>>().DeleteAllItems();
                // Four fixed messages with a mix of read and unread states and category codes, all
                // stored with SyncStatus true.
                var messageRepo = App.Container.Resolve<IBaseRepository<Message>>();

                List<Message> _messages = new List<Message>();
                _messages.Add(new Message { Subject = "Demo Subject For is world largest package Delivery Company.Northwind Freight Lines.Northwind Freight123561", Content = "Northwind Freight Lines is world largest package Delivery Company.Northwind Freight Lines  is world largest package Delivery Company.Northwind Freight Lines  is world largest package Delivery Company.Northwind Freight Lines  is world largest package Deliver", CategoryCode = 4, MessageExpiryDate = DateTime.ParseExact("20500712", "yyyyMMdd", CultureInfo.InvariantCulture), isRead = false, SentFromUserID = "12345", MessageCreatedDate = DateTime.ParseExact("20170804", "yyyyMMdd", CultureInfo.InvariantCulture), MessageLastUpdateDate = DateTime.ParseExact("20170804", "yyyyMMdd", CultureInfo.InvariantCulture), MessageIdentifier = "1", AccessPointID = "123", CountryCode = "US", SyncStatus = true });
                _messages.Add(new Message { Subject = "Open this message", Content = "Northwind Freight Lines  is world largest package Delivery Company.", CategoryCode = 4, MessageExpiryDate = DateTime.ParseExact("20500712", "yyyyMMdd", CultureInfo.InvariantCulture), isRead = true, SentFromUserID = "12345", MessageCreatedDate = DateTime.ParseExact("20170804", "yyyyMMdd", CultureInfo.InvariantCulture), MessageLastUpdateDate = DateTime.ParseExact("20170804", "yyyyMMdd", CultureInfo.InvariantCulture), MessageIdentifier = "2", AccessPointID = "123", CountryCode = "US", SyncStatus = true });
                _messages.Add(new Message { Subject = "Hello", Content = "This message is really urgent.Please respond as soon as possible. It is urgent", CategoryCode = 1, MessageExpiryDate = DateTime.ParseExact("20500712", "yyyyMMdd", CultureInfo.InvariantCulture), isRead = false, SentFromUserID = "12345", MessageCreatedDate = DateTime.ParseExact("20170804", "yyyyMMdd", CultureInfo.InvariantCulture), MessageLastUpdateDate = DateTime.ParseExact("20170804", "yyyyMMdd", CultureInfo.InvariantCulture), MessageIdentifier = "3", AccessPointID = "123", CountryCode = "US", SyncStatus = true });
                _messages.Add(new Message { Subject = "Hi", Content = "Please open and read the message", CategoryCode = 3, MessageExpiryDate = DateTime.ParseExact("20500712", "yyyyMMdd", CultureInfo.InvariantCulture), isRead = false, SentFromUserID = "12345", MessageCreatedDate = DateTime.ParseExact("20170804", "yyyyMMdd", CultureInfo.InvariantCulture), MessageLastUpdateDate = DateTime.ParseExact("20170804", "yyyyMMdd", CultureInfo.InvariantCulture), MessageIdentifier = "4", AccessPointID = "123", CountryCode = "US", SyncStatus = true });

                messageRepo.SaveAllItem(_messages);

                // The shipper API call runs before GetAccessPointDetails, so the consolidation
                // step works on the access point details saved earlier in this method.
                IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                if (consolidationManager != null)
                {
                    consolidationManager.TriggerConsolidatedReturnsShipperAPICallAndSaveShipperDataLocally();

                    APDetails apDetails= DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails();

                    // RMA details are loaded only if the access point supports consolidated
                    // returns and its country differs from the value of the
                    // CountryCodeCheckForPrintingConsolidatedReturn setting.
                    if (apDetails != null && apDetails.IsConsolidationReturnsSupported && apDetails.CountryCode != App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"))
                    {
                        consolidationManager.LoadRMADetailsForCloseBagInDemoMode();
                    }
                }

            }
            catch(Exception ex)
            {
                // Any failure goes back to the caller. Tables already cleared or reseeded before
                // the failure are not restored.
                throw ex;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SetupDemoDB End>");
        }
        #endregion

        /// <summary>
        /// Replaces the whole LabellessReturn table. The default list has two rows; AT and BE get
        /// ten rows; CH, GB and NO get six. Only the ShipperID 1 row takes the arguments. Example:
        /// (15, "GBP", "", "GB") gives six rows whose first row is 15 GBP.
        /// GetLabellessReturnDetails later looks rows up by ShipperID.
        /// </summary>
        public void saveLLReturnTable(double paymentReq, string currency, string invoiceNo,string Country)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<saveLLReturnTable Start>");

            //Demo DB -> labelless return table
            List<LabellessReturn> _labelLess = new List<LabellessReturn>();
            _labelLess = new List<LabellessReturn>();
            _labelLess.Add(new LabellessReturn { ShipperID = 1, PaymentRequired = paymentReq, PaymentRequiredCurrency = currency, InvoiceNumber = invoiceNo, TrackingNumber = "1Z0282YY0100220866" });
            _labelLess.Add(new LabellessReturn { ShipperID = 2, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZERW123ZO5O459365" });

            // These country codes replace the two-row default list completely, and their first two
            // rows repeat the default rows.
            if (Country == "AT" || Country == "BE")
            {
                _labelLess = new List<LabellessReturn>();
                _labelLess.Add(new LabellessReturn { ShipperID = 1, PaymentRequired = paymentReq, PaymentRequiredCurrency = currency, InvoiceNumber = invoiceNo, TrackingNumber = "1Z0282YY0100220866" });
                _labelLess.Add(new LabellessReturn { ShipperID = 2, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZERW123ZO5O459365" });
                _labelLess.Add(new LabellessReturn { ShipperID = 3, PaymentRequired = 20, PaymentRequiredCurrency = "EUR", InvoiceNumber = "", TrackingNumber = "1Z0282YY0100220866" });
                _labelLess.Add(new LabellessReturn { ShipperID = 4, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZERW123ZO5O459365" });
                _labelLess.Add(new LabellessReturn { ShipperID = 5, PaymentRequired = 25, PaymentRequiredCurrency = "EUR", InvoiceNumber = "", TrackingNumber = "1Z0282YY0100220866" });
                _labelLess.Add(new LabellessReturn { ShipperID = 6, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZERW123ZO5O459365" });
                _labelLess.Add(new LabellessReturn { ShipperID = 7, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZERW123ZO5O459365" });
                _labelLess.Add(new LabellessReturn { ShipperID = 8, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZERW123ZO5O459365" });
                _labelLess.Add(new LabellessReturn { ShipperID = 9, PaymentRequired = 15, PaymentRequiredCurrency = "EUR", InvoiceNumber = "", TrackingNumber = "1Z0282YY0100220866" });
                _labelLess.Add(new LabellessReturn { ShipperID = 10, PaymentRequired = 20, PaymentRequiredCurrency = "EUR", InvoiceNumber = "", TrackingNumber = "1Z0282YY0100220866" });
            }
            else if(Country == "CH" || Country == "GB" || Country == "NO")
            {
                _labelLess = new List<LabellessReturn>();
                _labelLess.Add(new LabellessReturn { ShipperID = 1, PaymentRequired = paymentReq, PaymentRequiredCurrency = currency, InvoiceNumber = invoiceNo, TrackingNumber = "1Z0282YY0100220866" });
                _labelLess.Add(new LabellessReturn { ShipperID = 2, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZERW123ZO5O459365" });
                _labelLess.Add(new LabellessReturn { ShipperID = 3, PaymentRequired = 20, PaymentRequiredCurrency = "EUR", InvoiceNumber = "", TrackingNumber = "1Z1801791700225706" });
                _labelLess.Add(new LabellessReturn { ShipperID = 4, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZRR00186891885899" });
                _labelLess.Add(new LabellessReturn { ShipperID = 5, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZRR00186891703932" });
                _labelLess.Add(new LabellessReturn { ShipperID = 6, PaymentRequired = 0, PaymentRequiredCurrency = "", InvoiceNumber = "", TrackingNumber = "1ZRR00186892883942" });
            }


            // Delete runs before save so the table ends up holding exactly this list.
            App.Container.Resolve<IBaseRepository<LabellessReturn>>().DeleteAllItems();
            App.Container.Resolve<IBaseRepository<LabellessReturn>>().SaveAllItem(_labelLess);

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<saveLLReturnTable End>");
        }

        /// <summary>
        /// Maps a country code to its demo currency, with "EUR" as the default for any unlisted
        /// code (including "IE", which is not in the switch). For example, "HU" gives "HUF" and
        /// "JP" gives "EUR".
        /// </summary>
        public string getDemoModeCurrencyForCountry(string countryCode)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<getDemoModeCurrencyForCountry Start>");

            string currency = "EUR";
            switch (countryCode)
            {
                case "AT":
                case "BE":
                    currency = "EUR";
                    break;
                    case "GB":
                    currency = "GBP";
                    break;
                    case "SE":
                case "NO":
                case "NL":
                case "IT":
                case "FR":
                case "FI":
                case "ES":
                case "DK":
                case "DE":
                case "CH":
                case "PT":

                    currency = "EUR";
                    break;
                    case "PL":
                    currency = "PLN";
                    break;
                    case "US":
                    currency = "USD";
                    break;
                    case "CZ":
                    currency = "CZK";
                    break;
                    case "HU":
                    currency = "HUF";
                    break;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<getDemoModeCurrencyForCountry End>");
            return currency;
        }

        /// <summary>
        /// Saves the inventory list and its dependent rows in a fixed order: flatten carrier
        /// fields, save the inventory, drop customer pickups for active packages, then save
        /// payments due. A null or empty list only writes the two log lines.
        /// </summary>
        public void UpdateInventory(bool isManualRefresh, List<Inventory> inventoryList)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<UpdateInventory Start>");
            var inventoryRepo = App.Container.Resolve<IInventoryRepository>();

            if (inventoryList != null && inventoryList.Count > 0)
            {
                // Every entry needs a non-null Carrier at this point. Null or empty account
                // strings are stored as empty strings.
                inventoryList.ForEach(package =>
                {
                    package.CarrierType = (int)package.Carrier.CarrierType;
                    package.AccountNumber = (string.IsNullOrEmpty(package.Carrier.AccountNumber)) ? string.Empty : package.Carrier.AccountNumber;
                    package.AccountCountry = (string.IsNullOrEmpty(package.Carrier.AccountCountry)) ? string.Empty : package.Carrier.AccountCountry;
                    package.AccountName = (string.IsNullOrEmpty(package.Carrier.AccountName)) ? string.Empty : package.Carrier.AccountName;
                });

                inventoryRepo.SaveAllItem(inventoryList);

                // ActivePackage is compared as its two-digit code, the same "D2" form that the
                // status fields use.
                var activePackages = inventoryList.Where(o => o.PackageStatus == ((int)InventoryType.ActivePackage).ToString("D2"));
                if (activePackages != null && activePackages.Any())
                {
                    // The repository is disposed when the block ends. The pickup list is read once
                    // and then searched in memory for each active package.
                    using (var customerPickupRepo = App.Container.Resolve<IBaseRepository<CustomerPickup>>())
                    {
                        var customerPickupList = customerPickupRepo.GetItems();

                        foreach (var item in activePackages)
                        {
                            // Matching is by exact TrackNo, and only the first matching pickup row
                            // is removed for each active package.
                            var customerPickuppackage = customerPickupList.FirstOrDefault(o => o.TrackNo == item.TrackNo);
                            if (customerPickuppackage != null)
                            {
                                customerPickupRepo.DeleteItem(customerPickuppackage);
                            }
                        }
                    }
                }

                // Runs after SaveAllItem, so InventoryId is copied from package.Id as it stands
                // once the inventory rows have been saved.
                inventoryList.ForEach(package =>
                {
                    if (package.PaymentsDue != null && package.PaymentsDue.Any())
                    {
                        package.PaymentsDue.ForEach(x =>
                        {
                            x.TrackNo = package.TrackNo;
                            x.InventoryId = package.Id;
                        });

                        using(var paymentDueRepo = App.Container.Resolve<IBaseRepository<PaymentsDue>>())
                        {
                            foreach(var paymentDue in package.PaymentsDue)
                            {
                                // Each payment is saved as a new PaymentsDue row, one at a time.
                                paymentDueRepo.SaveItem(new PaymentsDue() {TrackNo = paymentDue.TrackNo, AmountsDueType = paymentDue.AmountsDueType, InventoryId = paymentDue.InventoryId, AmountsDue = paymentDue.AmountsDue, Currency = paymentDue.Currency });
                            }
                        }
                    }
                });
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<UpdateInventory End>");
        }

        /// <summary>
        /// A manual refresh moves uploaded packages via TransformPackageState. Otherwise, drop-off
        /// packages with scan type "ZP" that are not yet in inventory are added as active packages,
        /// and then every fetched drop-off package is purged.
        /// </summary>
        public void InventoryDataUpdationInTrainingMode(bool isManualRefresh)
        {

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<InventoryDataUpdationInTrainingMode Start>");
            try
            {
                var inventoryRepo = App.Container.Resolve<IInventoryRepository>();

                if (isManualRefresh)
                {
                    TransformPackageState();
                }
                else
                {
                    var packageList = App.Container.Resolve<IInventoryManager>().GetDropOffPackagesForSync().ToList();

                    if (packageList != null && packageList.Any())
                    {
                        var packageDtls = packageList.Where(x => x.ScanType.Equals("ZP")).ToList();

                        if (packageDtls != null && packageDtls.Any())
                        {
                            var packages = new List<Inventory>();

                            // New entries are due five days after the current time and start as
                            // active packages with empty names and instructions.
                            packageDtls.ToList().ForEach(x =>
                            {
                                packages.Add(new Inventory
                                {
                                    TrackNo = x.Barcode.Code,
                                    PackageStatus = ((int)InventoryType.ActivePackage).ToString("D2"),
                                    LastCollectionDate = Utility.GetCurrentDateTime().AddDays(5),
                                    SyncStatus = true,
                                    AdditionalInstructions = string.Empty,
                                    AdultSignatureIndicator = string.Empty,
                                    IsDaoPackage = false,
                                    ConsigneeName = string.Empty,
                                    ShelfLocation = x.ShelfLocation
                                });
                            });

                            var cloudPackages = App.Container.Resolve<IInventoryManager>().GetAllPackages().ToList();

                            // Except keeps only the new entries that TrackNoComparer does not
                            // match against an existing package, and it also drops duplicates
                            // among the new entries.
                            var pkgs = packages.Except(cloudPackages, new TrackNoComparer()).ToList();

                            if (pkgs != null && pkgs.Any())
                            {
                                foreach (var item in pkgs)
                                {
                                    // Copies the new entry into a fresh Inventory row and turns
                                    // null or empty strings into empty strings; a missing
                                    // collection date becomes DateTime.MinValue.
                                    Inventory invRet = new Inventory
                                    {
                                        TrackNo = item.TrackNo,
                                        PackageStatus = ((int)InventoryType.ActivePackage).ToString("D2"),
                                        LastCollectionDate = item.LastCollectionDate ?? DateTime.MinValue,
                                        AdditionalInstructions = (!string.IsNullOrEmpty(item.AdditionalInstructions)) ? item.AdditionalInstructions : string.Empty,
                                        AdultSignatureIndicator = (!string.IsNullOrEmpty(item.AdultSignatureIndicator)) ? item.AdultSignatureIndicator : string.Empty,
                                        IsDaoPackage = item.IsDaoPackage,
                                        IsEPRAPackage = item.IsEPRAPackage,
                                        IsSwapPackage = item.IsSwapPackage,
                                        ConsigneeName = (!string.IsNullOrEmpty(item.ConsigneeName)) ? item.ConsigneeName : string.Empty,
                                        SyncStatus = true,
                                        ShipperName = (!string.IsNullOrEmpty(item.ShipperName)) ? item.ShipperName : string.Empty,
                                        ShelfLocation = (!string.IsNullOrEmpty(item.ShelfLocation)) ? item.ShelfLocation : string.Empty,
                                        IsVATRequiredPackage = item.IsVATRequiredPackage,
                                        AddressLine1 = item.AddressLine1,
                                        AddressLine2 = item.AddressLine2,
                                        AddressLine3 = item.AddressLine3,
                                        ClaimentCity = item.ClaimentCity,
                                        StateProvinceCode = item.StateProvinceCode,
                                        PrimaryPostalCode = item.PrimaryPostalCode,
                                    };
                                    // Carrier columns are filled only when a carrier object is
                                    // present.
                                    if (item.Carrier != null)
                                    {
                                        invRet.CarrierType = (int)item.Carrier.CarrierType;
                                        invRet.AccountNumber = (string.IsNullOrEmpty(item.Carrier.AccountNumber)) ? string.Empty : item.Carrier.AccountNumber;
                                        invRet.AccountCountry = (string.IsNullOrEmpty(item.Carrier.AccountCountry)) ? string.Empty : item.Carrier.AccountCountry;
                                        invRet.AccountName = (string.IsNullOrEmpty(item.Carrier.AccountName)) ? string.Empty : item.Carrier.AccountName;
                                    }
                                    inventoryRepo.SaveItem(invRet);
                                }
                            }
                        }

                        // Every fetched drop-off package is purged, including those with other
                        // scan types and those already in inventory.
                        packageList.ToList().ForEach(x =>  App.Container.Resolve<ISyncManager>().PurgePackageDetails(x));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<InventoryDataUpdationInTrainingMode End>");
        }

        #region PreLabel/EATN

        /// <summary>
        /// Looks up an EATN id without regard to case and returns it with its ppATN packages. It
        /// returns null when the table read is null or no id matches. PackageCount is set only when
        /// packages exist; for E4004312887 it is 2.
        /// </summary>
        public static EATNPackageDtls GetEATNPackageDetails(string eATNPackageId)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetEATNPackageDetails Start>");
            var eatnRepo = App.Container.Resolve<IBaseRepository<EATN>>();
            var eatnPackageList = eatnRepo.GetItems();
            if (eatnPackageList != null)
            {
                var eatnPackage = eatnPackageList.FirstOrDefault(o => o.EATNPackageId.ToUpper().Equals(eATNPackageId.ToUpper()));
                if (eatnPackage != null)
                {
                    EATNPackageDtls eatnPackageDtls = new EATNPackageDtls()
                    {
                        Barcode = new BarcodeBase(eatnPackage.EATNPackageId, DALSALOR.AccessPoint.RetailApp.Utils.ScanModule.PackageDropOff, DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.eATNNumber),
                        ppATNPackages = GetPPATNPackagesByShippingTicket(eATNPackageId).ToList()
                    };

                    if (eatnPackageDtls.ppATNPackages != null && eatnPackageDtls.ppATNPackages.Any())
                    {
                        eatnPackageDtls.PackageCount = eatnPackageDtls.ppATNPackages.Count;
                    }

                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetEATNPackageDetails End>");

                    return eatnPackageDtls;
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetEATNPackageDetails End>");
            return null;
        }

        /// <summary>
        /// Returns the ppATN rows whose EATN id matches without regard to case, converted to
        /// PackageInfoDtls with decimal sizes and weight. When nothing matches it returns an empty
        /// list, never null.
        /// </summary>
        public static IList<Models.PackageInfoDtls> GetPPATNPackagesByShippingTicket(string eATNPackageId)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetPPATNPackagesByShippingTicket Start>");
            var preLabelPackages = new List<PackageInfoDtls>();
            var ppatnPkts = App.Container.Resolve<IBaseRepository<ppATN>>().GetItems();
            if (ppatnPkts != null)
            {
                foreach (var pkt in ppatnPkts.Where(o => o.EATNPackageId.ToUpper().Equals(eATNPackageId.ToUpper())))
                {
                    PackageInfoDtls ppatnPkt = new PackageInfoDtls
                    {
                        Id = pkt.Id,
                        Dimension = new Dimension
                        {
                            Height = (decimal)pkt.Height,
                            Length = (decimal)pkt.Length,
                            Width = (decimal)pkt.Width,
                            UoM = pkt.DimensionUoM
                        },
                        Weight = (decimal)pkt.Weight,
                        WeightUoM = pkt.WeightUoM,
                        TrackingNo = pkt.TrackingNo
                    };
                    preLabelPackages.Add(ppatnPkt);
                }
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetPPATNPackagesByShippingTicket End>");
            return preLabelPackages;
        }

        /// <summary>
        /// Returns the first labelless-return row with this ShipperID, or null. The received
        /// currency is always copied from the required currency. Example: after a GB setup,
        /// ShipperID 1 gives 15 GBP, and ShipperID 7 gives null because only six rows exist.
        /// </summary>
        public static LabellessReturnDtls GetLabellessReturnDetails(int shipperID)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetLabellessReturnDetails Start>");
            var labellessRepo = App.Container.Resolve<IBaseRepository<LabellessReturn>>();
            var labellessPackageList = labellessRepo.GetItems();
            if (labellessPackageList != null)
            {
                var labell = labellessPackageList.FirstOrDefault(x => x.ShipperID == shipperID);
                if (labell != null)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetLabellessReturnDetails End>");
                    return new LabellessReturnDtls { PaymentReqdAmt = (decimal)labell.PaymentRequired, PaymentReqdCurrency = labell.PaymentRequiredCurrency, PaymentRcvdCurrency = labell.PaymentRequiredCurrency, InvoiceNumber = labell.InvoiceNumber, TrackingNumber = labell.TrackingNumber };
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetLabellessReturnDetails End>");
            return null;
        }
        /// <summary>
        /// Changes packages waiting for upload. "ZP" scans set the matching inventory row to active
        /// and synced; every other scan is purged.
        /// </summary>
        public static void TransformPackageState()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<TransformPackageState Start>");
            try
            {
                List<PackageScanDtls> packagesToUpload;
                using (var inventoryManager = App.Container.Resolve<IInventoryManager>())
                {
                    // ToList runs inside the using block, so the list no longer depends on the
                    // manager after it is disposed.
                    packagesToUpload = inventoryManager.GetPackagesToUpload().ToList();
                }

                foreach (var packageDtls in packagesToUpload)
                {
                    //Dao: Move the status from Delivery called to Active package
                    if (packageDtls.ScanType == "ZP")
                    {
                        using (var inventoryRepo = App.Container.Resolve<IInventoryRepository>())
                        {
                            // Only the stored TrackNo is upper-cased, so a match requires the
                            // barcode code to already be in upper case. Packages with no matching
                            // row are skipped silently.
                            var inventoryPackage = inventoryRepo.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper().Equals(packageDtls.Barcode.Code));
                            if (inventoryPackage != null)
                            {
                                inventoryPackage.SyncStatus = true;
                                inventoryPackage.ScanTypeCode = string.Empty;
                                inventoryPackage.PackageStatus = ((int)InventoryType.ActivePackage).ToString("D2");
                                inventoryRepo.SaveItem(inventoryPackage);
                            }
                        }
                    }
                    else
                    {
                        // Non-"ZP" scans leave inventory unchanged and are only purged.
                        App.Container.Resolve<ISyncManager>().PurgePackageDetails(packageDtls);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<TransformPackageState End>");
        }

        /// <summary>
        /// Builds the ticket details with its pre-label packages, or returns null if the ticket is
        /// not found. Only the stored number is upper-cased, so ids containing lower-case letters
        /// never match. Example: "22855618" gives payment 15, two packages, PackageCount 2.
        /// </summary>
        public static ShippingTicketDtls GetShippingTicketDetails(string shippingTicketId)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetShippingTicketDetails Start>");

            var packageRepo = App.Container.Resolve<IBaseRepository<ShippingTicket>>();
            var shippingTicketPackageList = packageRepo.GetItems();
            if (shippingTicketPackageList != null)
            {
                var shippingTicketPackage = shippingTicketPackageList.FirstOrDefault(x => x.ShippingTicketNo.ToUpper().Equals(shippingTicketId));
                if (shippingTicketPackage != null)
                {
                    ShippingTicketDtls shippingTicketPackages = new ShippingTicketDtls
                    {
                        Barcode = new BarcodeBase(shippingTicketPackage.ShippingTicketNo, DALSALOR.AccessPoint.RetailApp.Utils.ScanModule.ShippingTicketDropOff, BarcodeType.ShippingTicketId),
                        PaymentRequired = (decimal)shippingTicketPackage.PaymentRequired,
                        PaymentRequiredCurrency = shippingTicketPackage.PaymentCurrency,
                        PaymentReceivedCurrency = shippingTicketPackage.PaymentCurrency,
                        InvoiceNumber = shippingTicketPackage.InvoiceNumber,
                        PreLabelPackages = GetPreLabelPackagesByShippingTicket(shippingTicketPackage.ShippingTicketNo).ToList()
                    };
                    if (shippingTicketPackages.PreLabelPackages != null && shippingTicketPackages.PreLabelPackages.Any())
                    {
                        shippingTicketPackages.PackageCount = shippingTicketPackages.PreLabelPackages.Count;
                    }
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetShippingTicketDetails End>");
                    return shippingTicketPackages;
                }
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetShippingTicketDetails End>");
            return null;
        }

        /// <summary>
        /// Returns the pre-label packages whose ticket id matches without regard to case, converted
        /// to decimal sizes. When nothing matches it returns an empty list.
        /// </summary>
        public static IList<Models.PackageInfoDtls> GetPreLabelPackagesByShippingTicket(string shippingTicketId)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetPreLabelPackagesByShippingTicket Start>");


            var preLabelPackages = new List<PackageInfoDtls>();
            var prepkts = App.Container.Resolve<IBaseRepository<PreLabelPackage>>().GetItems();
            if (prepkts != null)
            {
                foreach (var pkt in prepkts.Where(o => o.ShippingTicketId.ToUpper().Equals(shippingTicketId.ToUpper())))
                {
                    PackageInfoDtls prePkt = new PackageInfoDtls
                    {
                        Id = pkt.Id,
                        Dimension = new Dimension
                        {
                            Height = (decimal)pkt.Height,
                            Length = (decimal)pkt.Length,
                            Width = (decimal)pkt.Width,
                            UoM = pkt.DimensionUoM
                        },
                        Weight = (decimal)pkt.Weight,
                        WeightUoM = pkt.WeightUoM,
                        TrackingNo = pkt.TrackingNo
                    };
                    preLabelPackages.Add(prePkt);
                }
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetPreLabelPackagesByShippingTicket End>");
            return preLabelPackages;
        }

        /// <summary>
        /// Returns the raw text of the consolidate resource for countryName. Any failure, including
        /// a missing resource, is logged and returns null.
        /// </summary>
        public static string GetConsolidatePackageResponse()
        {
            try
            {
                Assembly _assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
                var rmaResource = "DALSALOR.AccessPoint.RetailApp.TrainingXML." + countryName + ".consolidate.txt";
                using (Stream stream = _assembly.GetManifestResourceStream(rmaResource))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch(Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "<DemoManager-> GetConsolidatePackageResponse Error: " + ex.InnerException);
                return null;
            }
        }
        #endregion PreLabel/EATN

        /// <summary>
        /// Returns a new map on every call from four fixed tracking numbers to the error codes tied
        /// to them, so callers may change it freely.
        /// </summary>
        public Dictionary<string, string> GetCustomerDropOffPredefinedErrorTrackingNumbers()
        {
            try
            {
                Dictionary<string, string> trackingNumErrorCodes = new Dictionary<string, string>();
                trackingNumErrorCodes.Add("1Z1801790109131473", "58755");
                trackingNumErrorCodes.Add("1Z1801790109131455", "80092");
                trackingNumErrorCodes.Add("1Z1801790109131437", "80093");
                trackingNumErrorCodes.Add("1Z1801790109180509", "80094");
                return trackingNumErrorCodes;
            }
            catch(Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "DemoManager->GetCustomerDropOffPredefinedErrorTrackingNumbers: "+ ex.InnerException.ToString());
                return null;
            }
        }
    }
}
