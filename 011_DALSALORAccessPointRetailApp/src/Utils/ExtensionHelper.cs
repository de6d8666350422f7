/*
 * Converts data between the retail app's local entities and the access point service and REST
 * models, in both directions. Outbound, the ToModel overloads turn a PackageScanDtls into a
 * ScanDetailsType and call smaller ToModel overloads for payments, shipper, customer, address,
 * package, dimension and carrier data. Inbound, the ToLocal overloads take a service response plus
 * its payload arrays and build the app's response objects. These overloads return null for a null
 * response, and most set IsSuccessResponse by comparing ResponseStatus with
 * BusinessConstant.ValStatusSuccess. Enum codes are exchanged as strings produced with
 * BusinessConstant.TwoDigitStringFormat, and services such as the logger, file manager, inventory
 * manager and encryption helper are resolved from App.Container at the moment they are needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.BusinessObjects;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Manager;
using DALSALOR.AccessPoint.RetailApp.Models;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using CarrierTrackingNoPattern = DALSALOR.AccessPoint.RetailApp.Entity.CarrierTrackingNoPattern;
using AccountInformation = DALSALOR.AccessPoint.RetailApp.Entity.AccountInformation;
using System.Globalization;
using Location = DALSALOR.AccessPoint.RetailApp.Models.Location;
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Holds no state of its own. Apart from the container lookups, the only shared data it reads
    /// is CustomerPickupManager.DisspossedAndUnknownPacakgesInSearchResult, in
    /// ToPickupPackageForProcessing.
    /// </summary>
    public static class ExtensionHelper
    {
        /// <summary>
        /// Builds a Carrier from one OTC entry and attaches the tracking number patterns that pass
        /// regex validation. ToLocal(ViewOTCResponse) keeps a carrier only if at least one pattern
        /// survives, so the validation here decides which carriers the app sees.
        /// </summary>
        public static Carrier ToLocal(this OTCInformationType otcInfo)
        {
            // An entry without a provisioning list yields null rather than a carrier with no
            // patterns. The caller treats null and a carrier without patterns the same way.
            if (otcInfo == null || otcInfo.ProvisioningInfoList == null)
            {
                return null;
            }

            // Extension methods can be called on a null receiver, so a missing
            // OTCAccountInformation still reaches the account overload. That overload returns a
            // Carrier with CarrierType.Unknown in that case, which the check below then excludes
            // from pattern loading.
            var carrier = otcInfo.OTCAccountInformation.ToLocal();

            // Patterns are loaded only for a known carrier type and a non-empty list. Otherwise
            // TrackingNoPatterns is left unassigned, and the caller drops such a carrier.
            if (carrier != null
                && carrier.CarrierType != CarrierType.Unknown
                && otcInfo.ProvisioningInfoList.Any())
            {
                // The carrier was just created by the account overload, so this list starts empty
                // for every call. Entries rejected below leave it empty, not null.
                carrier.TrackingNoPatterns = new List<CarrierTrackingNoPattern>();

                foreach (var provisioningInfoType in otcInfo.ProvisioningInfoList)
                {
                    // The file manager is resolved from the container once per provisioning entry.
                    // Only patterns it accepts are stored, so an invalid pattern never reaches
                    // code that compiles tracking number patterns.
                    if (App.Container.Resolve<IFileManager>().IsValidRegexPattern(provisioningInfoType.TrackingNumPattern))
                    {
                        carrier.TrackingNoPatterns.Add(new CarrierTrackingNoPattern
                        {
                            TrackingNumLength = !string.IsNullOrEmpty(provisioningInfoType.TrackingNumLength) ?  Convert.ToInt32(provisioningInfoType.TrackingNumLength) : 0,
                            TrackingNumPattern = !string.IsNullOrEmpty(provisioningInfoType.TrackingNumPattern) ? provisioningInfoType.TrackingNumPattern.Trim() : string.Empty
                        });
                    }
                    else
                    {
                        // Each part of the account chain is null-checked separately, so the
                        // message can still be built when the account info is missing. A missing
                        // number or name is printed as an empty string.
                        var errMsg = String.Format("Invalid Regex pattern-{0} detected for Carrier-{1}({2}).",
                            provisioningInfoType.TrackingNumPattern,
                            otcInfo.OTCAccountInformation != null &&
                            otcInfo.OTCAccountInformation.AccountInfo != null &&
                            otcInfo.OTCAccountInformation.AccountInfo.AccountNumber != null
                                ? otcInfo.OTCAccountInformation.AccountInfo.AccountNumber
                                : string.Empty,
                            otcInfo.OTCAccountInformation != null &&
                            otcInfo.OTCAccountInformation.AccountInfo != null &&
                            otcInfo.OTCAccountInformation.AccountInfo.AccountName != null
                                ? otcInfo.OTCAccountInformation.AccountInfo.AccountName
                                : string.Empty);
                        // A rejected pattern is only logged at Trace level and skipped. The
                        // remaining entries are still processed, so one bad pattern does not
                        // discard the carrier's other patterns.
                        App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "Invalid Regex pattern.", errMsg);
                    }
                }
            }
            return carrier;
        }

        /// <summary>
        /// Maps service account info to a Carrier for normal operation. CarrierType must be a
        /// numeric string: for example "3" becomes (CarrierType)3, and an empty or null value gives
        /// Unknown. A null input gives an Unknown carrier rather than null, and the callers in this
        /// class rely on that.
        /// </summary>
        public static Carrier ToLocal(this OTCAccountInformationType otcAccountInfo)
        {
            if (otcAccountInfo == null)
            {
                return new Carrier
                {
                    CarrierType = CarrierType.Unknown,
                };
            }
            // AccountInfo is read without a null check, so any non-null account info must carry an
            // AccountInfo object. The two indicators count as set whenever they are non-null, even
            // as an empty string, which matches how ToModel(Carrier) writes them. AccountIDType
            // comes from the first ID entry's Type, or 0 when there are no IDs.
            return new Carrier
            {
                CarrierType = !string.IsNullOrEmpty(otcAccountInfo.CarrierType) ? (CarrierType)Convert.ToInt32(otcAccountInfo.CarrierType) : CarrierType.Unknown,
                IsOTCStatusEnabled = (otcAccountInfo.OTCStatusIndicator ) != null,
                IsDropOffSupported = (otcAccountInfo.DropOffIndicator ) != null,
                AccountCountry = otcAccountInfo.AccountInfo.AccountCountry != null ? otcAccountInfo.AccountInfo.AccountCountry  : null,
                AccountName = GetAccountName(otcAccountInfo),
                AccountNumber = otcAccountInfo.AccountInfo.AccountNumber != null ? otcAccountInfo.AccountInfo.AccountNumber  : null,
                AccountPostal = otcAccountInfo.AccountInfo.AccountPostal != null ? otcAccountInfo.AccountInfo.AccountPostal  : null,
                AccountIDType = otcAccountInfo.ID != null && otcAccountInfo.ID.Any() ? Convert.ToInt32(otcAccountInfo.ID.First().Type) : 0
            };
        }

        /// <summary>
        /// Variant of the account mapping used in training mode. It accepts an enum member name or
        /// a numeric string for CarrierType, because Enum.Parse takes both. An unmatched name
        /// throws ArgumentException.
        /// </summary>
        public static Carrier ToLocalForTrainingMode(this OTCAccountInformationType otcAccountInfo)
        {
            if (otcAccountInfo == null)
            {
                return new Carrier
                {
                    CarrierType = CarrierType.Unknown,
                };
            }
            // Indicators are read by value here, not by presence. Null or any casing of "FALSE"
            // gives false; any other string, including an empty one, gives true. AccountName is
            // filled with the CarrierType text instead of the account's own name.
            return new Carrier
            {
                CarrierType = !string.IsNullOrEmpty(otcAccountInfo.CarrierType) ? (CarrierType)Enum.Parse(typeof(CarrierType), otcAccountInfo.CarrierType) : CarrierType.Unknown,
                IsOTCStatusEnabled = (otcAccountInfo.OTCStatusIndicator == null || otcAccountInfo.OTCStatusIndicator.ToUpper().Equals("FALSE")) ? false : true,
                IsDropOffSupported = (otcAccountInfo.DropOffIndicator == null || otcAccountInfo.DropOffIndicator.ToUpper().Equals("FALSE")) ? false : true,
                AccountCountry = otcAccountInfo.AccountInfo.AccountCountry != null ? otcAccountInfo.AccountInfo.AccountCountry : null,
                AccountName = otcAccountInfo.CarrierType,
                AccountNumber = otcAccountInfo.AccountInfo.AccountNumber != null ? otcAccountInfo.AccountInfo.AccountNumber : null,
                AccountPostal = otcAccountInfo.AccountInfo.AccountPostal != null ? otcAccountInfo.AccountInfo.AccountPostal : null,
                AccountIDType = otcAccountInfo.ID != null && otcAccountInfo.ID.Any() ? Convert.ToInt32(otcAccountInfo.ID.First().Type) : 0
            };
        }

        /// <summary>
        /// For the DALSALOR carrier a blank account name falls back to the enum name. Other carriers
        /// keep an empty string. CarrierType must be numeric here or Convert throws.
        /// </summary>
        private static string GetAccountName(OTCAccountInformationType otcAccountInfo)
        {
            var accountName = string.Empty;
            if (otcAccountInfo != null)
            {
                // A non-empty name from the service is used as given for every carrier type. Only
                // a missing name takes the fallback branch.
                if (otcAccountInfo.AccountInfo.AccountName == null || string.IsNullOrEmpty(otcAccountInfo.AccountInfo.AccountName))
                {
                    // The numeric conversion runs only when the name is missing and CarrierType is
                    // non-null. A carrier other than CarrierType.DALSALOR keeps the empty string
                    // set above.
                    if (otcAccountInfo.CarrierType != null && Convert.ToInt32(otcAccountInfo.CarrierType) == (int)CarrierType.DALSALOR)
                    {
                        accountName = CarrierType.DALSALOR.ToString();
                    }
                }
                else
                {
                    accountName = otcAccountInfo.AccountInfo.AccountName;
                }
            }
            return accountName;
        }

        /// <summary>
        /// Builds the OTC carrier list. The response object is used only for its null check; the
        /// carriers come entirely from carrierList. A null or empty list gives a ViewOTCResp with
        /// an empty Carriers list, not a null one.
        /// </summary>
        public static ViewOTCResp ToLocal(this ViewOTCResponse dalsalorResponse, OTCInformationType[] carrierList)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }
            var carriers = new List<Carrier>();

            try
            {
                if (carrierList != null && carrierList.Any())
                {
                    // Each entry goes through ToLocal(OTCInformationType), which validates and
                    // logs tracking number patterns entry by entry.
                    foreach (var otcInfo in carrierList.ToList())
                    {
                        var carrier = otcInfo.ToLocal();
                        // Null carriers, carriers without a pattern list and carriers whose
                        // patterns were all rejected are left out. Only carriers that can match a
                        // tracking number reach the result.
                        if (carrier != null && carrier.TrackingNoPatterns != null && carrier.TrackingNoPatterns.Any())
                        {
                            carriers.Add(carrier);
                        }
                    }
                } 
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return new ViewOTCResp
            {
                Carriers = carriers
            };
        }

        /// <summary>
        /// Builds the service scan request from a local scan in a fixed order: base fields,
        /// indicators, tracking number or package data chosen by barcode type, the ID list,
        /// payments, shipper and customer data, carrier data, then shelf location and print flag. A
        /// null scan gives null. Lists that end up empty are sent as null rather than as empty
        /// arrays.
        /// </summary>
        public static ScanDetailsType ToModel(this PackageScanDtls packageScanDetails)
        {
            var idTypes = new List<IDType>();
            var indicators = new List<IndicatorType>();
            ScanDetailsType scanDetailsType = null;
            var packageInfos=new List<PackageInfoType>();

            if (packageScanDetails == null)
            {
                return scanDetailsType;
            }

            // PrivateKey starts as the scan's EncryptionKey. The shipper-and-customer block
            // further down replaces it with the customer's key when both are present.
            scanDetailsType = new ScanDetailsType
            {
                ScanDate = packageScanDetails.ScanTime.ToModel(),
                PrivateKey = packageScanDetails.EncryptionKey,
                EventType = packageScanDetails.ScanType,
                DigitalSignature = packageScanDetails.ConsigneeSignature,
                ClarifiedSignature =  packageScanDetails.ConsigneeName,
                Reason = packageScanDetails.Reason
            };

            // The adult signature value is passed through as the indicator code itself; no
            // conversion is applied.
            if (!String.IsNullOrEmpty(packageScanDetails.AdultSignatureIndicator))
            {
                indicators.Add(new IndicatorType
                {
                    Type = packageScanDetails.AdultSignatureIndicator
                });
            }

            // A "2W" scan without a consignee signature is logged and marked with the
            // PostalIDVerified indicator. Barcode.Code is read here, so such a scan must carry a
            // barcode.
            if (packageScanDetails.ScanType == "2W" && string.IsNullOrEmpty(packageScanDetails.ConsigneeSignature))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "Recipient signature is not available.", packageScanDetails.Barcode.Code);
                indicators.Add(new IndicatorType
                {
                    Type = ((int)PostalIndicator.PostalIDVerified).ToString(BusinessConstant.TwoDigitStringFormat)
                });
            }
            // Because && binds tighter than ||, this reads as (barcode present and XD scan of a
            // shipping ticket) or (5D scan of a pre-label package). Either case adds the
            // CustomerDrop indicator.
            if (packageScanDetails.Barcode != null && packageScanDetails.ScanType == BusinessConstant.ScanXD && packageScanDetails.Barcode.Type == BarcodeType.ShippingTicketId
                                || packageScanDetails.ScanType == BusinessConstant.Scan5D && packageScanDetails.Barcode.Type == BarcodeType.PreLabelPackageId)
            {
                indicators.Add(new IndicatorType
                {
                    Type = ((int)PostalIndicator.CustomerDrop).ToString(BusinessConstant.TwoDigitStringFormat)
                });
            }

            // With no indicator collected, Indicators is sent as null rather than as an empty
            // array.
            scanDetailsType.Indicators = indicators.Any() ? indicators.ToArray() : null;
            if (packageScanDetails.Barcode != null)
            {
                // A tracking number barcode, or a PpATN barcode being resent, goes out as the
                // scan's tracking number. A PpATN barcode that is not a resend goes into
                // PackageInfo below instead, so the two never both receive the same PpATN code.
                if (packageScanDetails.Barcode.Type == BarcodeType.TrackingNumber ||
                   (packageScanDetails.Barcode.Type == BarcodeType.PpATNNumber && packageScanDetails.IsPpATNResend))
                {
                    scanDetailsType.TrackingNumber = new[] { packageScanDetails.Barcode.Code.ToModel() };
                }
            }

            if (packageScanDetails.Barcode != null)
            {
                // Shipping ticket and eATN scans send every package held in PackageInfoPackages,
                // each mapped through ToModel(PackageInfoDtls), which includes dimensions, weight
                // and package ID.
                if (packageScanDetails.Barcode.Type == BarcodeType.ShippingTicketId ||
                    packageScanDetails.Barcode.Type == BarcodeType.eATNNumber
                   )
                {
                    packageScanDetails.PackageInfoPackages.ForEach(x =>
                    {
                        packageInfos.Add(x.ToModel());
                    });
                }
            }


            if (packageScanDetails.Barcode != null)
            {
                // Pre-label packages and first-time PpATN scans send a single package entry whose
                // only field is the sticker number, taken from the barcode code.
                if (
                    packageScanDetails.Barcode.Type == BarcodeType.PreLabelPackageId ||
                    (packageScanDetails.Barcode.Type == BarcodeType.PpATNNumber && !packageScanDetails.IsPpATNResend)
                   )
                {
                    packageInfos.Add(new PackageInfoType
                    {
                        StickerNumber = packageScanDetails.Barcode.Code
                    });
                }
            }

            scanDetailsType.PackageInfo = packageInfos.Any() ? packageInfos.ToArray() : null;

            // An eATN code is sent twice: as ElectronicATN here, and through the package entries
            // built above.
            if (packageScanDetails.Barcode != null && packageScanDetails.Barcode.Type == BarcodeType.eATNNumber)
            {
                scanDetailsType.ElectronicATN = packageScanDetails.Barcode.Code;
            }

            if (packageScanDetails.Barcode != null)
            {
                // An empty string marks the mobile drop-off indicator as present, the same
                // convention ToModel(Carrier) uses for its indicators. For other barcode types the
                // indicator stays unset.
                if (
                    (packageScanDetails.Barcode.Type == BarcodeType.PpATNNumber  && !packageScanDetails.IsPpATNResend) ||
                    packageScanDetails.Barcode.Type == BarcodeType.eATNNumber
                   )
                {
                    scanDetailsType.MobileDropOffIndicator = string.Empty;
                }
            }

            // The access point's own ID goes into every request, so the ID array built below has
            // at least this entry.
            var accessPointID = new IDType
            {
                Type = "01",
                Value = Utility.GetAccessPointID()
            };

            idTypes.Add(accessPointID);

            // An XD scan of a shipping ticket also sends the ticket code as an ID typed STId.
            if (packageScanDetails.ScanType == BusinessConstant.ScanXD && packageScanDetails.Barcode != null &&
                packageScanDetails.Barcode.Type == BarcodeType.ShippingTicketId)
            {
                idTypes.Add(packageScanDetails.Barcode.Code.ToIDType(((int)IdType.STId).ToString(BusinessConstant.TwoDigitStringFormat)));
            }

            // For a "2W" scan the encrypted VAT ID is sent as the customer ID. Private customers,
            // resident or not, type it as VATId; all other customer types send the same value
            // typed LastFourDigitPhoneNumber.
            if (packageScanDetails.ScanType == "2W" && packageScanDetails.CustomerInfo!=null)
            {
                if (packageScanDetails.CustomerInfo.CustomerType == eCustomerType.RESIDENT_PRIVATE
                    || packageScanDetails.CustomerInfo.CustomerType == eCustomerType.NON_RESIDENT_PRIVATE)
                {
                    idTypes.Add(packageScanDetails.CustomerInfo.EncryptedCustomerVatId.ToIDType(((int)AccountIDType.VATId).ToString(BusinessConstant.TwoDigitStringFormat)));
                }
                else
                {
                    idTypes.Add(packageScanDetails.CustomerInfo.EncryptedCustomerVatId.ToIDType(((int)IdType.LastFourDigitPhoneNumber).ToString(BusinessConstant.TwoDigitStringFormat)));
                }
            }

            // This block does not depend on the scan type, so a "2W" scan that also carries
            // shipper info adds a second customer ID entry here. The customer's EncryptionKey then
            // replaces PrivateKey, which becomes null when that key is null.
            if (packageScanDetails.ShipperInfo != null && packageScanDetails.CustomerInfo != null)
            {
                if (packageScanDetails.CustomerInfo.CustomerType == eCustomerType.RESIDENT_PRIVATE
                    || packageScanDetails.CustomerInfo.CustomerType == eCustomerType.NON_RESIDENT_PRIVATE)
                {
                    idTypes.Add(packageScanDetails.CustomerInfo.EncryptedCustomerVatId.ToIDType(((int)AccountIDType.VATId).ToString(BusinessConstant.TwoDigitStringFormat)));
                    scanDetailsType.PrivateKey = packageScanDetails.CustomerInfo.EncryptionKey != null ? packageScanDetails.CustomerInfo.EncryptionKey.ToString() : null;
                    
                }
                else
                {
                    idTypes.Add(packageScanDetails.CustomerInfo.EncryptedCustomerVatId.ToIDType(((int)IdType.LastFourDigitPhoneNumber).ToString(BusinessConstant.TwoDigitStringFormat)));
                    scanDetailsType.PrivateKey = packageScanDetails.CustomerInfo.EncryptionKey != null ? packageScanDetails.CustomerInfo.EncryptionKey.ToString() : null;
                }
            }

            // IDs keep their insertion order: access point first, then the shipping ticket, then
            // any customer entries.
            scanDetailsType.ID = idTypes.Any() ? idTypes.ToArray() : null;

            // Each received payment becomes a MoneyType with an invariant-culture amount.
            // MoniesCollected stays unassigned when there are no payments.
            if (packageScanDetails.PaymentsReceived != null && packageScanDetails.PaymentsReceived.Any())
            {
                var moniesCollected = new List<MoneyType>();
                packageScanDetails.PaymentsReceived.ToList().ForEach(x =>
                {
                    moniesCollected.Add(x.ToModel());
                });
                scanDetailsType.MoniesCollected = moniesCollected.ToArray();
            }

            // With shipper info, ContractReturnsIndicator is always present.
            // DoNotPayInvoiceIndicator is present only when no customer info accompanies the
            // shipper, and null otherwise.
            if (packageScanDetails.ShipperInfo != null)
            {
                scanDetailsType.ContractReturnsIndicator = string.Empty;
                scanDetailsType.DoNotPayInvoiceIndicator = packageScanDetails.CustomerInfo == null ? string.Empty : null;
            }

            if (packageScanDetails.ShipperInfo != null)
            {
                scanDetailsType.ShipperInfo = packageScanDetails.ShipperInfo.ToModel();
            }

            if (packageScanDetails.CustomerInfo != null)
            {
                scanDetailsType.CustomerInfo = packageScanDetails.CustomerInfo.ToModel();
            }

            // Carrier being set is not enough: Barcode is dereferenced here, so any scan with a
            // carrier must also have a barcode. DALSALOR maps to its own outbound code and every
            // other carrier type to OTC.
            if (packageScanDetails.Carrier != null && packageScanDetails.Barcode.Type == BarcodeType.TrackingNumber)
            {
                scanDetailsType.OutboundCarrierType = packageScanDetails.Carrier.CarrierType == CarrierType.DALSALOR ? ((int)OutBoundCarrierType.DALSALOR).ToString(BusinessConstant.TwoDigitStringFormat) : ((int)OutBoundCarrierType.OTC).ToString(BusinessConstant.TwoDigitStringFormat);
            }

            // This uses the same condition as the outbound type above, so OutboundCarrierType and
            // InboundCarrierInfo are set together or not at all.
            if (packageScanDetails.Carrier != null && packageScanDetails.Barcode.Type == BarcodeType.TrackingNumber)
            {
                scanDetailsType.InboundCarrierInfo = packageScanDetails.Carrier.ToModel();
            }

            // The pin is copied as stored on the scan. When the scan comes from
            // ToPackageScanDetails(CPPackageData), that value is already symmetric cipher text.
            scanDetailsType.EPRAPin = packageScanDetails.EPRAPin;
            // When shelf location is disabled for this access point, an empty string is sent
            // rather than null, so the field is present but blank.
            if (Utility.ISShelfLocationEnabledForAP())
            {
                scanDetailsType.ShelfLocation = packageScanDetails.ShelfLocation;
            }
            else
            {
                scanDetailsType.ShelfLocation = string.Empty;
            }

            // Enum ToString gives the member name, so the field is "Y" or "N".
            scanDetailsType.PrintIndicator = (packageScanDetails.DoPrint ? PrintIndicator.Y : PrintIndicator.N).ToString();
            return scanDetailsType;
        }

        /// <summary>
        /// The amount is formatted with the invariant culture, so 12.5 is sent as "12.5" even where
        /// the device's locale uses a comma for decimals. A null payment gives null.
        /// </summary>
        public static MoneyType ToModel(this PackagePaymentReceivedInfo paymentRcvd)
        {
            if (paymentRcvd == null)
            {
                return null;
            }
            return new MoneyType
            {
                Amount =Convert.ToString(paymentRcvd.AmountsReceived,CultureInfo.InvariantCulture),
                Currency = paymentRcvd.Currency,
                Type = paymentRcvd.AmountsReceivedType
            };
        }

        /// <summary>
        /// Payer is sent as its numeric enum value in two-digit format. The account goes through
        /// ToModel(AccountInformation), which returns null for a missing account.
        /// </summary>
        public static ShipperInformationType ToModel(this ShipperDetails shipperDetails)
        {
            if (shipperDetails != null)
            {
                return new ShipperInformationType
                {
                    Payer = ((int)shipperDetails.Payer).ToString(BusinessConstant.TwoDigitStringFormat),
                    ShipperInformation = shipperDetails.AccountInformation.ToModel()
                };
            }
            return null;
        }

        /// <summary>
        /// The address is mapped through ToModel(Address), which tolerates a null address, so a
        /// customer without an address still produces a CustomerInfoType.
        /// </summary>
        public static CustomerInfoType ToModel(this CustomerInfo customerInfo)
        {
            if (customerInfo != null)
            {
                return new CustomerInfoType
                {
                    CustomerName = customerInfo.CustomerName,
                    CustomerAddress = customerInfo.Address.ToModel()
                };
            }
            return null;
        }

        /// <summary>
        /// Copies every address field, including urbanization and the secondary postal code.
        /// ToLocal(AddressType) does not read those two fields back.
        /// </summary>
        public static AddressType ToModel(this Address address)
        {
            AddressType addressType = null;
            if (address != null)
            {
                addressType = new AddressType
                {
                    AddressLine = address.AddressLines,
                    Urbanization = address.Urbanization,
                    City = address.City,
                    PrimaryPostalCode = address.PrimaryPostalCode,
                    SecondaryPostalCode = address.SecondaryPostalCode,
                    StateProvinceCode = address.StateOrProvince,
                    CountryCode = address.CountryCode
                };
                // Location stays unset when there are no locations. Each location type is sent as
                // its enum number in two-digit format.
                if (address.Locations != null)
                {
                    var locationType = new List<LocationType>();
                    address.Locations.ForEach(x =>
                    {
                        locationType.Add(new LocationType
                        {
                            Type = ((int)x.Type).ToString(BusinessConstant.TwoDigitStringFormat),
                            Value = x.Value
                        });
                    });
                    addressType.Location = locationType.ToArray();
                }
            }
            return addressType;
        }

        /// <summary>
        /// The local package ID is sent as the one ID entry, typed DALSALORPackageId.
        /// ToLocal(PackageInfoType) reads the ID back by that same type, so this type code links
        /// the request and the response.
        /// </summary>
        public static PackageInfoType ToModel(this PackageInfoDtls preLabelPackage)
        {
            if (preLabelPackage == null)
            {
               return null; 
            } 
            // Weight is always sent, even when it is zero. The sticker number and tracking number
            // are left null when missing instead of being blanked.
            var pckgInfo = new PackageInfoType
            {
                Dimension = preLabelPackage.Dimension.ToModel(),
                StickerNumber = preLabelPackage.Barcode != null ? preLabelPackage.Barcode.Code : null,
                Weight = new WeightType
                {
                    Weight = Convert.ToString(preLabelPackage.Weight, CultureInfo.InvariantCulture),
                    UOM = preLabelPackage.WeightUoM
                },
                ID = new[] { Convert.ToString(preLabelPackage.Id).ToIDType(((int)PackageIdType.DALSALORPackageId).ToString(BusinessConstant.TwoDigitStringFormat)) },
                TrackingNumber = preLabelPackage.TrackingNo != null ? new TrackingNumberType[] { preLabelPackage.TrackingNo.ToModel() } : null
            };
            return pckgInfo;
        }

        /// <summary>
        /// Each measurement is formatted with the invariant culture, for the same reason as payment
        /// amounts. ToLocal(DimensionType) parses them back the same way.
        /// </summary>
        public static DimensionType ToModel(this Dimension dimension)
        {
            if (dimension == null)
            {
                return null;
            }
            return new DimensionType
            {
                Height = Convert.ToString( dimension.Height, CultureInfo.InvariantCulture),
                Width = Convert.ToString(dimension.Width, CultureInfo.InvariantCulture),
                Length = Convert.ToString(dimension.Length, CultureInfo.InvariantCulture),
                UOM = dimension.UoM
            };
        }

        /// <summary>
        /// For the DALSALOR carrier the account name and number are blanked and the ID is typed as a
        /// ship account; other carriers keep their account and use the OTC account ID type.
        /// Indicators use "" for true and null for false.
        /// </summary>
        public static OTCAccountInformationType ToModel(this Carrier carrier)
        {
            if (carrier != null)
            {
                var otcAccountInfo = new OTCAccountInformationType();
                otcAccountInfo.AccountInfo = new AccountInformationType()
                {
                    AccountName = carrier.CarrierType == CarrierType.DALSALOR ? string.Empty : carrier.AccountName,
                    AccountNumber = carrier.CarrierType == CarrierType.DALSALOR ? string.Empty : carrier.AccountNumber,
                    AccountCountry = carrier.AccountCountry,
                    AccountPostal = carrier.AccountPostal
                };

                // The carrier type goes out as its enum number. ToLocal(OTCAccountInformationType)
                // converts that string back with Convert.ToInt32, which keeps the round trip
                // lossless.
                otcAccountInfo.CarrierType = ((int)carrier.CarrierType).ToString(BusinessConstant.TwoDigitStringFormat);
                otcAccountInfo.DropOffIndicator = carrier.IsDropOffSupported ? string.Empty : null;
                otcAccountInfo.OTCStatusIndicator = carrier.IsOTCStatusEnabled ? string.Empty : null;
                // The ID value is the carrier's AccountIDType number written as a string. Only the
                // ID's type code depends on whether the carrier is CarrierType.DALSALOR.
                otcAccountInfo.ID = carrier.CarrierType == CarrierType.DALSALOR ? new[] { Convert.ToString(carrier.AccountIDType).ToIDType(((int)AccountIDType.ShipAccountInfo).ToString(BusinessConstant.TwoDigitStringFormat)) } : new[] { Convert.ToString(carrier.AccountIDType).ToIDType(((int)AccountIDType.OTCAccountInfo).ToString(BusinessConstant.TwoDigitStringFormat)) };

                return otcAccountInfo;
            }
            return null;
        }


        /// <summary>
        /// REST-side counterpart of ToModel(Carrier). It keeps the drop-off flag as a bool and
        /// names the carrier by text: "DALSALOR", "OTC", or an empty string for any other carrier
        /// type. The status is always the name of CarrierAccountStatusEnum.ACTIVE.
        /// </summary>
        public static Webservice.Models.AccessPointRESTEntity.CarrierInformation ToModelClass(this Carrier carrier)
        {
            if (carrier != null)
            {

                return new Webservice.Models.AccessPointRESTEntity.CarrierInformation()
               {
                   AccountName = carrier.CarrierType == CarrierType.DALSALOR ? string.Empty : carrier.AccountName,
                   AccountNumber = carrier.CarrierType == CarrierType.DALSALOR ? string.Empty : carrier.AccountNumber,
                   AccountCountry = carrier.AccountCountry,
                   AccountPostal = carrier.AccountPostal,
                   DropOffIndicator = carrier.IsDropOffSupported,
                   CarrierID = carrier.CarrierType == CarrierType.DALSALOR ? "DALSALOR" : (carrier.CarrierType == CarrierType.OTC ? "OTC" : string.Empty),
                   AccountStatus = CarrierAccountStatusEnum.ACTIVE.ToString()
               };
            }
            return null;
        }

        /// <summary>
        /// Builds the scan result from the service response and the pieces the caller pulled out of
        /// it. A null response gives null. Each optional part is filled only when its input is
        /// present.
        /// </summary>
        public static ScanResp ToLocal(this ResponseType dalsalorResponse, DateTimeType scheduledPickupDate, PackageInfoType[] packageInfoArray, string invoiceNo,
                                                string myChoiceEligibility, CustomerInfoType customerInfo)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }

            var response = new ScanResp();
            
            // Only the date part is parsed, using the short timestamp format. A missing date
            // object or date string gives null. A string in another format makes ParseExact throw
            // FormatException.
            response.ScheduledPickupDate = scheduledPickupDate == null || scheduledPickupDate.Date == null ? 
                                                        (DateTime?)null : DateTime.ParseExact(scheduledPickupDate.Date, BusinessConstant.ShortTimeStampFormatter, CultureInfo.InvariantCulture);

            // ResponseStatus is read without a null check, so every non-null response must carry a
            // status.
            response.IsSuccessResponse = dalsalorResponse.ResponseStatus.Equals(BusinessConstant.ValStatusSuccess);

            // An empty invoice number is stored as null, so callers need to test only for null.
            response.InvoiceNumber = string.IsNullOrEmpty(invoiceNo) ? null : invoiceNo;

            // The eligibility code must be numeric; it is cast to MyChoiceEligibilityStatus. A
            // null customerInfo makes the private overload return null, so MyChoiceInfo can be
            // null even when eligibility is given.
            if (!String.IsNullOrEmpty(myChoiceEligibility))
            {
                response.MyChoiceInfo = customerInfo.ToLocal((MyChoiceEligibilityStatus)Convert.ToInt32(myChoiceEligibility));
            }

            if (packageInfoArray != null && packageInfoArray.Any())
            {
                // Each package is converted with ToLocal(PackageInfoType). With no packages,
                // PackageInfos is left unassigned rather than set to an empty list.
                response.PackageInfos = new List<PackageInfoDtls>(packageInfoArray.Select(x => x.ToLocal()));
            }
            return response;
        }

        /// <summary>
        /// Splits the customer name on single spaces. The first token becomes the first name and
        /// the remaining tokens, joined again with single spaces, become the last name. For example
        /// "Alpha Beta Gamma" gives first name "Alpha" and last name "Beta Gamma".
        /// </summary>
        private static MyChoiceEnrollmentDtls ToLocal(this CustomerInfoType customerInfo, MyChoiceEligibilityStatus myChoiceEligibilityStatus)
        {
            if (customerInfo == null)
            {
                return null;
            }

            var myChoiceEnrollmentDtls = new MyChoiceEnrollmentDtls();
            myChoiceEnrollmentDtls.MyChoiceEligibilityStatus = myChoiceEligibilityStatus;
            if (!string.IsNullOrEmpty(customerInfo.CustomerName))
            {
                // Consecutive spaces produce empty tokens. "Alpha  Gamma" splits into "Alpha", ""
                // and "Gamma", which leaves the last name as " Gamma" with a leading space.
                var consigneeName = customerInfo.CustomerName.Split(" ".ToCharArray());
                myChoiceEnrollmentDtls.ConsigneeFirstName = consigneeName.Length > 0 ? consigneeName[0] : String.Empty;
                // A one-word name never enters the loop, so the last name stays unassigned rather
                // than empty.
                if (consigneeName.Length > 1)
                {
                    for (var i = 1; i < (consigneeName.Length); i++)
                    {
                        myChoiceEnrollmentDtls.ConsigneeLastName += consigneeName[i];
                        if (i != (consigneeName.Length - 1))
                        {
                            myChoiceEnrollmentDtls.ConsigneeLastName += " ";
                        }
                    }
                }
            }

            else
            {
                myChoiceEnrollmentDtls.ConsigneeFirstName = String.Empty;
                myChoiceEnrollmentDtls.ConsigneeLastName = String.Empty;
            }
            // Email and tracking number are always blanked here; this mapping does not fill them.
            myChoiceEnrollmentDtls.ConsigneeEmail = String.Empty;
            myChoiceEnrollmentDtls.TrackingNumber = String.Empty;
            myChoiceEnrollmentDtls.ConsigneeAddress = customerInfo.CustomerAddress.ToLocal();
            
            return myChoiceEnrollmentDtls;
        }

        /// <summary>
        /// Reverse of ToModel(Address) for the fields the app keeps. Urbanization and the secondary
        /// postal code are not copied, and a null address gives null.
        /// </summary>
        private static Address ToLocal(this AddressType customerAddress)
        {
            Address address = null;
            if (customerAddress != null)
            {
                address = new Address
                {
                    AddressLines = customerAddress.AddressLine,
                    City = customerAddress.City,
                    PrimaryPostalCode = customerAddress.PrimaryPostalCode,
                    StateOrProvince = customerAddress.StateProvinceCode,
                    CountryCode = customerAddress.CountryCode
                };
                if (customerAddress.Location != null && customerAddress.Location.Any())
                {
                    address.Locations = new List<Location>();
                    foreach (var locationType in customerAddress.Location)
                    {
                        // Each location type code must be numeric; it is converted and cast to
                        // GeoLocationType. A non-numeric code throws.
                        address.Locations.Add(new Location
                        {
                            Type = (GeoLocationType)Convert.ToInt32(locationType.Type),
                            Value = locationType.Value
                        });
                    }
                }
            }
            return address;
        }

        /// <summary>
        /// Converts a package from a service response back to PackageInfoDtls. Numeric text fields
        /// are parsed with the invariant culture and fall back to zero when missing or unparsable,
        /// except the package ID, whose value must be numeric.
        /// </summary>
        private static PackageInfoDtls ToLocal(this PackageInfoType packageInfo)
        {
            if (packageInfo == null)
            {
                return null;
            }

            decimal weightValue;
            // The ID comes from the first entry typed DALSALORPackageId, and 0 means no such
            // entry. Convert.ToInt64 throws when that entry's value is not a number.
            var packageInfoDtls = new PackageInfoDtls
            {
                Id = packageInfo.ID != null && packageInfo.ID.Any(x => x.Type == ((int)PackageIdType.DALSALORPackageId).ToString(BusinessConstant.TwoDigitStringFormat))
                                ? Convert.ToInt64(packageInfo.ID.First(x => x.Type == ((int)PackageIdType.DALSALORPackageId).ToString(BusinessConstant.TwoDigitStringFormat)).Value)
                                : 0,
                Dimension = packageInfo.Dimension.ToLocal(),
                Weight = packageInfo.Weight != null && !String.IsNullOrEmpty(packageInfo.Weight.Weight) && Decimal.TryParse(packageInfo.Weight.Weight, NumberStyles.Number, CultureInfo.InvariantCulture, out weightValue)
                ? weightValue : Decimal.Zero,
                WeightUoM = packageInfo.Weight != null && !String.IsNullOrEmpty(packageInfo.Weight.UOM) ? packageInfo.Weight.UOM : String.Empty,
                Barcode = !string.IsNullOrEmpty(packageInfo.StickerNumber) ? new DALSALORPreLabelPackageBarcode(packageInfo.StickerNumber, ScanModule.ShippingTicketDropOff, BarcodeType.PreLabelPackageId) : null,
                TrackingNo = packageInfo.TrackingNumber != null && packageInfo.TrackingNumber.Any() ? packageInfo.TrackingNumber.First().Value : null,
                LabelImage = !string.IsNullOrEmpty(packageInfo.LabelImage) ? packageInfo.LabelImage : null,
                PackingSlipImage = !string.IsNullOrEmpty(packageInfo.PackingSlipImage) ? packageInfo.PackingSlipImage : null
            };
            return packageInfoDtls;
        }

        /// <summary>
        /// Commercial invoice is required only when the first indicator carries the
        /// CommercialInvoice code. Later indicators are not examined, and an empty or null array
        /// means not required.
        /// </summary>
        public static CommercialInvoiceResp ToLocal(this ResponseType dalsalorResponse, IndicatorType[] commercialInvoiceIndicatorType)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }
            var response = new CommercialInvoiceResp();
            response.IsCommercialInvoiceRequired = commercialInvoiceIndicatorType != null && commercialInvoiceIndicatorType.Any() && commercialInvoiceIndicatorType.First().Type == ((int)PostalIndicator.CommercialInvoice).ToString(BusinessConstant.TwoDigitStringFormat) ? true : false;
            response.IsSuccessResponse = dalsalorResponse.ResponseStatus.Equals(BusinessConstant.ValStatusSuccess);
            return response;
        }

        //
        // Summary:
        //     Packages the scan item.
        //
        // Parameters:
        //   scanItem:
        //     The scan item.
        //
        // Returns:
        //     Returns Packages the scan item.
        public static PackageScanDtls ToPackageScanDetails(this ScanDetails scanItem)
        {
            // Carries over only the barcode, scan type and time, carrier and print flag.
            // ScanModule is derived from the scan type. Signature, customer, payment and
            // encryption fields stay at their defaults.
            if (scanItem != null)
            {
                return new PackageScanDtls
                {
                    Barcode = scanItem.Barcode,
                    ScanType = scanItem.ScanType,
                    ScanTime = scanItem.ScanTime,
                    ScanModule = Utility.GetScanModule(scanItem.ScanType),
                    Carrier = scanItem.Carrier,
                    DoPrint = scanItem.DoPrint
                };
            }
            return null;
        }

        /// <summary>
        /// Builds the re-rate result for a shipping ticket scan. Ticket details exist only when
        /// packages came back, and stScan must be non-null in that case. The package count comes
        /// from the service's noOfPackages text, not from the length of the array.
        /// </summary>
        public static ReRateResp ToLocal(this ResponseType dalsalorResponse, ScanDetails stScan, PackageInfoType[] packageInfos, 
                                         string noOfPackages, MoneyType[] moniesDue)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }
            var packageCount = 0;

            // Package count: a non-numeric or null noOfPackages gives 0. Payment required: Due
            // amounts "10.00" and "2.50" plus an entry of another type give 12.50. Decimal.Parse
            // throws on a malformed Due amount. Both currencies come from the first money entry,
            // whatever its type.
            var response = new ReRateResp
            {
                IsSuccessResponse = dalsalorResponse.ResponseStatus.Equals(BusinessConstant.ValStatusSuccess),
                ShippingTicketDetails = packageInfos == null
                                        || !packageInfos.Any()
                                        ? null
                                        : new ShippingTicketDtls
                                        {
                                            Barcode = stScan.Barcode,
                                            ScanTime = stScan.ScanTime,
                                            ScanType = stScan.ScanType,
                                            PackageCount = Int32.TryParse(noOfPackages, out packageCount) ? packageCount : 0,
                                            PaymentRequired = moniesDue != null && moniesDue.Any() ?
                                                              moniesDue.Where(x => x.Type.Equals(((int)MonieType.Due).ToString(BusinessConstant.TwoDigitStringFormat))).Sum(y => Decimal.Parse(y.Amount, CultureInfo.InvariantCulture))
                                                              : Decimal.Zero,
                                            PaymentRequiredCurrency = moniesDue != null && moniesDue.Any() ?
                                                                      moniesDue.First().Currency : null,
                                            PaymentReceivedAmt = Decimal.Zero,
                                            PaymentReceivedCurrency = moniesDue != null && moniesDue.Any() ?
                                                                      moniesDue.First().Currency : null,
                                            InvoiceNumber = null,
                                            TaxAlerts = dalsalorResponse.Alert != null && Utility.WhiteListErrors.ReRate != null && Utility.WhiteListErrors.ReRate.Alerts != null ?
                                                        new List<ShippingTicketTaxAlert>(dalsalorResponse.Alert.Where(x => Utility.WhiteListErrors.ReRate.Alerts.Any(y => y.Code == x.Code)).Select(x => x.ToLocal())) : null,
                                            PreLabelPackages = new List<PackageInfoDtls>(packageInfos.Select(x => x.ToLocal()))
                                        }
            };
            return response;
        }

        /// <summary>
        /// The alert description becomes the message shown with the alert code.
        /// </summary>
        private static ShippingTicketTaxAlert ToLocal(this AlertDetailsType alert)
        {
            if (alert == null)
            {
                return null;
            }
            var shippingTicketTaxAlert = new ShippingTicketTaxAlert
            {
                Code = alert.Code,
                Message = alert.Description
            };
            return shippingTicketTaxAlert;
        }

        /// <summary>
        /// Builds the shipper list from shipperInfoList; the response object is used only for its
        /// null check. Entries without an account number are skipped, and a null or empty list
        /// gives an empty list.
        /// </summary>
        public static IList<Shipper> ToLocal(this ShipperResponseData dalsalorResponse, IList<ShipperData> shipperInfoList)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }
            var shippersList = new List<Shipper>();
            try
            {
                if (shipperInfoList != null && shipperInfoList.Any())
                {
                    foreach (var shipperInfoType in shipperInfoList)
                    {
                        var shipper = new Shipper();
                        // The payer indication is stored as raw text. ToModel(Shipper) later
                        // parses it into EPayer.
                        var payer = shipperInfoType.PayerIndication;
                        if (!string.IsNullOrEmpty(shipperInfoType.AccountNumber))
                        {
                            shipper.AccountCountry = shipperInfoType.AccountCountry;
                            shipper.AccountName = shipperInfoType.AccountName;
                            shipper.AccountNumber = shipperInfoType.AccountNumber;
                            shipper.AccountPostal = shipperInfoType.AccountPostal;
                            shipper.Payer = payer;
                            shipper.IsClickAndCollect = shipperInfoType.ClickAndCollectIndicator;
                            shippersList.Add(shipper);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return shippersList;
        }

        /// <summary>
        /// Click-and-collect is true only when the indicator's type equals the
        /// EligibleForClickAndCollect code. A missing indicator, a missing type or any other code
        /// gives false.
        /// </summary>
        private static AccountInformation ToLocal(this AccountInformationType shipperAccountInfo)
        {
            if (shipperAccountInfo == null)
            {
                return null;
            }
            var accountInfo = new AccountInformation
            {
                AccountCountry = shipperAccountInfo.AccountCountry,
                AccountName = shipperAccountInfo.AccountName,
                AccountNumber = shipperAccountInfo.AccountNumber,
                AccountPostal = shipperAccountInfo.AccountPostal,
                IsClickAndCollect = shipperAccountInfo.ClickCollectIndicator != null && shipperAccountInfo.ClickCollectIndicator.Type != null && shipperAccountInfo.ClickCollectIndicator.Type.Equals(((int)IndicatorEnum.EligibleForClickAndCollect).ToString(BusinessConstant.TwoDigitStringFormat)) ? true : false
            };
            return accountInfo;
        }

        /// <summary>
        /// Writes the click-and-collect indicator only when the flag is true and leaves it null
        /// otherwise, the same encoding the reverse mapping reads.
        /// </summary>
        public static AccountInformationType ToModel(this AccountInformation shipperAccountInfo)
        {
            if (shipperAccountInfo != null)
            {
                var accountInfo = new AccountInformationType()
                {
                    AccountCountry = shipperAccountInfo.AccountCountry,
                    AccountName = shipperAccountInfo.AccountName,
                    AccountNumber = shipperAccountInfo.AccountNumber,
                    AccountPostal = shipperAccountInfo.AccountPostal,
                    ClickCollectIndicator = shipperAccountInfo.IsClickAndCollect ? new IndicatorType { Type = ((int)IndicatorEnum.EligibleForClickAndCollect).ToString(BusinessConstant.TwoDigitStringFormat) } : null                    
                };
                return accountInfo;
            }
            return null;
        }

        /// <summary>
        /// LabellessReturnDetails comes from the monies due and is null when nothing is due.
        /// </summary>
        public static RateResp ToLocal(this ResponseType dalsalorResponse, MoneyType[] moniesDue)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }
            return new RateResp
            {
                IsSuccessResponse = dalsalorResponse.ResponseStatus.Equals(BusinessConstant.ValStatusSuccess),
                LabellessReturnDetails = moniesDue.ToLocal()
            };
        }

        /// <summary>
        /// Adds up the amounts whose Type equals 4 written with TwoDigitStringFormat; entries with
        /// a null Type are skipped. Any matching amount must parse with the invariant culture. Both
        /// currencies come from the first entry, and the received amount starts at zero.
        /// </summary>
        private static LabellessReturnDtls ToLocal(this MoneyType[] moniesDue)
        {
            if (moniesDue == null || !moniesDue.Any())
            {
                return null;
            }
            return new LabellessReturnDtls
            {
                PaymentReqdAmt = moniesDue.Where(x => x.Type != null && x.Type.Equals(4.ToString(BusinessConstant.TwoDigitStringFormat))).Sum(y => Decimal.Parse(y.Amount, CultureInfo.InvariantCulture)),
                PaymentReqdCurrency = moniesDue.First().Currency != null ? moniesDue.First().Currency : null,
                PaymentRcvdAmt = Decimal.Zero,
                PaymentRcvdCurrency = moniesDue.First().Currency != null ? moniesDue.First().Currency : null
            };
        }

        /// <summary>
        /// eATN details are built only when packages came back, and scanItem must then be non-null.
        /// PackageCount is the number of returned entries, unlike the re-rate mapping, which parses
        /// a count string.
        /// </summary>
        public static GetPackageInfoResp ToLocal(this ResponseType dalsalorResponse, ScanDetails scanItem, PackageInfoType[] packageInfos)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }
            var response = new GetPackageInfoResp
            {
                IsSuccessResponse = dalsalorResponse.ResponseStatus.Equals(BusinessConstant.ValStatusSuccess),
                EATNDetails = packageInfos == null || !packageInfos.Any()
                ? null
                : new EATNPackageDtls
                    {
                        Barcode = scanItem.Barcode,
                        ScanTime = scanItem.ScanTime,
                        ScanType = scanItem.ScanType,
                        PackageCount = packageInfos.Count(),
                        ppATNPackages = new List<PackageInfoDtls>(packageInfos.Select(x => x.ToLocal()))
                    }
            };
            return response;
        }

        /// <summary>
        /// Each measurement is parsed on its own, so one bad value does not affect the others.
        /// Length "10", width "x" and an empty height give 10, 0 and 0. A missing unit becomes an
        /// empty string.
        /// </summary>
        private static Dimension ToLocal(this DimensionType dimension)
        {
            if (dimension == null)
            {
                return null;
            }
            decimal lengthParsedValue;
            decimal widthParsedValue;
            decimal heightParsedValue;

            return new Dimension
            {
                Length = !String.IsNullOrEmpty(dimension.Length) && Decimal.TryParse(dimension.Length, NumberStyles.Number, CultureInfo.InvariantCulture, out lengthParsedValue) ? lengthParsedValue : Decimal.Zero,
                Width = !String.IsNullOrEmpty(dimension.Width) && Decimal.TryParse(dimension.Width, NumberStyles.Number, CultureInfo.InvariantCulture, out widthParsedValue) ? widthParsedValue : Decimal.Zero,
                Height = !String.IsNullOrEmpty(dimension.Height) && Decimal.TryParse(dimension.Height, NumberStyles.Number, CultureInfo.InvariantCulture, out heightParsedValue) ? heightParsedValue : Decimal.Zero,
                UoM = !String.IsNullOrEmpty(dimension.UOM) ? dimension.UOM : string.Empty
            };
        }

        /// <summary>
        /// Payer is parsed case-insensitively, by member name or numeric string. An empty payer
        /// gives EPayer.None, and text that matches neither throws ArgumentException.
        /// </summary>
        public static ShipperDetails ToModel(this Shipper shipper)
        {
            if (shipper != null)
            {
                var shipperDetails = new ShipperDetails
                {
                    Id = shipper.Id,
                    Payer = !string.IsNullOrEmpty(shipper.Payer) ? (EPayer)Enum.Parse(typeof(EPayer), shipper.Payer, true) : EPayer.None,
                    AccountInformation = new AccountInformation
                            {
                                AccountNumber = shipper.AccountNumber,
                                AccountName = shipper.AccountName,
                                AccountPostal = shipper.AccountPostal,
                                AccountCountry = shipper.AccountCountry,
                                IsClickAndCollect = shipper.IsClickAndCollect
                            }
                };
                return shipperDetails;
            }
            return null;
        }

        /// <summary>
        /// Returns a new object holding only the default printer's name, IP and port, with each
        /// null replaced by an empty string. The indicator comparison is ordinal and
        /// case-sensitive, and a null or empty array gives null.
        /// </summary>
        public static PrinterInformationType ToLocal(this PrinterInformationType[] printerInformationTypes)
        {
            if (printerInformationTypes != null && printerInformationTypes.Length > 0)
            {
                // Only a printer flagged as default is used. If none is flagged,
                // null is returned.
                var defaultPrinterInfo = printerInformationTypes.ToList().FirstOrDefault(x => !string.IsNullOrEmpty(x.DefaultPrintIndicator) && x.DefaultPrintIndicator.Equals(BusinessConstant.DefaultPrintIndicator));
                if (defaultPrinterInfo == null)
                {
                    return null;
                }
                return new PrinterInformationType
                {
                    PrinterName = defaultPrinterInfo.PrinterName == null ? string.Empty : defaultPrinterInfo.PrinterName,
                    PrinterIP = defaultPrinterInfo.PrinterIP == null ? string.Empty : defaultPrinterInfo.PrinterIP,
                    PrinterPort = defaultPrinterInfo.PrinterPort == null ? string.Empty : defaultPrinterInfo.PrinterPort
                };
            }
            return null;
        }

        /// <summary>
        /// Resolves a scanned tracking number to pickup data. It looks first in local inventory,
        /// then in the shared list of disposed and unknown packages, and finally returns a blank
        /// placeholder. scanItem and its barcode must be non-null.
        /// </summary>
        public static CPPackageData ToPickupPackageForProcessing(this ScanDetails scanItem)
        {
            Inventory package = null;
            // The inventory manager is disposed as soon as the lookup finishes, so it is not kept
            // across calls.
            using (var invManger = App.Container.Resolve<IInventoryManager>())
            {
                package = invManger.GetPackageByTrackNo(scanItem.Barcode.Code);
            }

            // The fallback compares tracking numbers case-insensitively, so "1z12" and "1Z12"
            // match. Entries in that list must have a non-null TrackNo.
            if (package == null)
            {
                package = CustomerPickupManager.DisspossedAndUnknownPacakgesInSearchResult.FirstOrDefault(x => x.TrackNo.Equals(scanItem.Barcode.Code, StringComparison.OrdinalIgnoreCase));
            }

            if (package == null)
            {
                 // The placeholder keeps the scanned code, scan type, scan time and carriers.
                 // InventoryId is 0 and every text field is empty, so later steps can use it
                 // without null checks on those fields.
                 return new CPPackageData
                {
                    InventoryId = 0,
                    ConsigneeName = string.Empty,
                    TrackNo = scanItem.Barcode.Code,
                    PackageStatus = string.Empty,
                    AdultSignatureIndicator = string.Empty,
                    AdditionalInstructions = string.Empty,
                    ScanTypeCode = scanItem.ScanType,
                    RefusalReasonCode = string.Empty,
                    RefusalReasonDesc = string.Empty,
                    Signature = string.Empty,
                    PrivateKey = new byte[0],
                    IsPackageRefused = false,
                    ClaimantName = string.Empty,
                    ScanDate = scanItem.ScanTime,
                    IsDaoPackage = false,
                    PaymentsDue = null,
                    IsSwapPackage =false,
                    IsEPRAPackage = false,
                    IsVATRequiredPackage = false,
                    Carrier = scanItem.Carrier,
                    DetectedCarriers = scanItem.DetectedCarriers,
                    AddressLine1 = string.Empty,
                    AddressLine2 = string.Empty,
                    AddressLine3 = string.Empty,
                    ClaimentCity = string.Empty,
                    StateProvinceCode = string.Empty,
                    PrimaryPostalCode = string.Empty
                };
            }
            // The stored tracking number is trimmed. Refusal, signature and claimant fields start
            // blank for the pickup flow to fill in.
            return new CPPackageData
            {
                InventoryId = package.Id,
                ConsigneeName = package.ConsigneeName,
                TrackNo = package.TrackNo.Trim(),
                PackageStatus = package.PackageStatus,
                AdultSignatureIndicator = package.AdultSignatureIndicator,
                AdditionalInstructions = package.AdditionalInstructions,
                ScanTypeCode = scanItem.ScanType,
                RefusalReasonCode = string.Empty,
                RefusalReasonDesc = string.Empty,
                Signature = string.Empty,
                PrivateKey = new byte[0],
                IsPackageRefused = false,
                ClaimantName = string.Empty,
                ScanDate = scanItem.ScanTime,
                IsDaoPackage = package.IsDaoPackage,
                IsEPRAPackage = package.IsEPRAPackage,
                IsSwapPackage =package.IsSwapPackage,
                IsVATRequiredPackage = package.IsVATRequiredPackage,
                PaymentsDue = package.PaymentsDue,
                Carrier = scanItem.Carrier,
                DetectedCarriers = scanItem.DetectedCarriers,
                AddressLine1 = package.AddressLine1,
                AddressLine2 =package.AddressLine2,
                AddressLine3 =package.AddressLine3,
                ClaimentCity = package.ClaimentCity,
                StateProvinceCode = package.StateProvinceCode,
                PrimaryPostalCode = package.PrimaryPostalCode
            };
        }

        /// <summary>
        /// Converts a pickup record into a scan for the service, encrypting the EPRA pin and the
        /// customer VAT ID on the way. The encryption helper is resolved before the null check. A
        /// null record gives null.
        /// </summary>
        public static PackageScanDtls ToPackageScanDetails(this CPPackageData cpPackage)
        {
            var encryptionHelper = App.Container.Resolve<IEncryptionHelper>();
            if (cpPackage != null)
            {
                try
                {
                    EncryptedData encryptedEPRAPinData = null;
                    // The pin is encrypted only for an EPRA package that has a pin. The resulting
                    // symmetric key is reused below for the scan's encryption key.
                    if (cpPackage.IsEPRAPackage && !string.IsNullOrEmpty(cpPackage.EPRAPin) )                    
                    {
                        encryptedEPRAPinData = encryptionHelper.SymmetricEncrypt(cpPackage.EPRAPin);
                    }
                    CustomerInfo customerInfo = null;
                    if (cpPackage.CustomerDtls != null)
                    {
                        EncryptedData encryptedVatIdData = null; 
                        // Only the cipher text of the VAT ID is kept; a missing VAT ID leaves
                        // EncryptedCustomerVatId null.
                        if (!string.IsNullOrEmpty(cpPackage.CustomerDtls.CustomerVatId))
                        {
                            encryptedVatIdData = encryptionHelper.SymmetricEncrypt(cpPackage.CustomerDtls.CustomerVatId);
                        }
                        customerInfo = new CustomerInfo
                        {
                            EncryptedCustomerVatId = encryptedVatIdData != null ? encryptedVatIdData.CipherText : null,
                            CustomerName = cpPackage.CustomerDtls.CustomerName,
                            CustomerType = cpPackage.CustomerDtls.CustomerType
                        };
                        if (cpPackage.CustomerDtls.Address != null)
                        {
                            customerInfo.Address = new Address
                            {
                                AddressLines = cpPackage.CustomerDtls.Address.AddressLines,
                                City = cpPackage.CustomerDtls.Address.City,
                                PrimaryPostalCode = cpPackage.CustomerDtls.Address.PrimaryPostalCode,
                                CountryCode = !string.IsNullOrEmpty(cpPackage.CustomerDtls.Address.CountryCode) ? cpPackage.CustomerDtls.Address.CountryCode : Utility.GetAccessPointDetails().CountryCode,
                                StateOrProvince = cpPackage.CustomerDtls.Address.StateOrProvince
                            };
                        }
                    }

                    var packageScanDetails = new PackageScanDtls
                    {
                        Barcode = new DALSALORTrackingNumberBarcode(cpPackage.TrackNo, ScanModule.PackagePickUp, BarcodeType.TrackingNumber),
                        ScanType = cpPackage.ScanTypeCode,
                        ScanTime = cpPackage.ScanDate,
                        ConsigneeSignature = cpPackage.Signature,
                        ConsigneeName = cpPackage.ClaimantName,
                        Reason = cpPackage.RefusalReasonCode,
                        AdultSignatureIndicator = cpPackage.AdultSignatureIndicator,
                        EPRAPin = encryptedEPRAPinData != null ? encryptedEPRAPinData.CipherText : null,
                        ScanModule = ScanModule.PackagePickUp,
                        PaymentsReceived = cpPackage.PaymentsReceived,
                        EncryptionKey =  (cpPackage.PrivateKey != null && cpPackage.PrivateKey.Any() ? Convert.ToBase64String(cpPackage.PrivateKey): 
                                         (cpPackage.IsEPRAPackage || !String.IsNullOrEmpty(cpPackage.Signature) ? 
                                         encryptionHelper.AsymmetricEncrypt(encryptedEPRAPinData != null ? encryptedEPRAPinData.Key : null) : 
                                         String.Empty)),
                        CustomerInfo = customerInfo
                    };
                    return packageScanDetails;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return null;
        }

        /// <summary>
        /// The amount must be a number in invariant format; "7.25" gives 7.25, and a null or
        /// malformed amount makes decimal.Parse throw.
        /// </summary>
        public static PackagePaymentDueInfo ToLocal(this MoneyType packageMoneyType)
        {
            if (packageMoneyType == null)
            {
                return null;
            }
            return new PackagePaymentDueInfo
            {
                AmountsDue = decimal.Parse(packageMoneyType.Amount, CultureInfo.InvariantCulture),
                AmountsDueType = packageMoneyType.Type,
                Currency = packageMoneyType.Currency
            };
        }

        /// <summary>
        /// Builds the message list. More messages are flagged only for an exact, case-sensitive
        /// "Y". When details are present, MessageDetailsList and its MessageDetails must be
        /// non-null, because they are read without checks.
        /// </summary>
        public static Entity.service.AccessPointService.RetrieveMessagesResp ToLocal(this ResponseType dalsalorResponse, RetrieveMessagesResponseDetailsType retrieveMessagesResponseDetails)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }
            var response = new Entity.service.AccessPointService.RetrieveMessagesResp
            {
                IsSuccessResponse = dalsalorResponse.ResponseStatus.Equals(BusinessConstant.ValStatusSuccess),
                IsMorePackageAvailable = retrieveMessagesResponseDetails != null 
                                         && !String.IsNullOrEmpty(retrieveMessagesResponseDetails.HasMoreMessage)
                                         && retrieveMessagesResponseDetails.HasMoreMessage == "Y",
                RequestUpdateId = retrieveMessagesResponseDetails == null ? null : retrieveMessagesResponseDetails.RequestUpdateID,
                Messages = retrieveMessagesResponseDetails == null ? null : new List<MessageData>(retrieveMessagesResponseDetails.MessageDetailsList.MessageDetails.Select(x => x.ToLocal()))
            };
            return response;
        }

        /// <summary>
        /// Converts one message. Each date is optional, and a missing or empty date string leaves
        /// that date null.
        /// </summary>
        private static MessageData ToLocal(this MessageDetailsType messageDetails)
        {
            if (messageDetails == null)
            {
                return null;
            }
            DateTime? messageExpiryDateTime = null;
            if (messageDetails.MessageExpiryDate != null && !string.IsNullOrEmpty(messageDetails.MessageExpiryDate.Date))
            {
                // The expiry date is parsed alone with the short format; its time is ignored, and
                // an empty date string leaves the expiry date null.
                messageExpiryDateTime = DateTime.ParseExact(messageDetails.MessageExpiryDate.Date, BusinessConstant.ShortTimeStampFormatter, CultureInfo.InvariantCulture);
            }
            DateTime? messageCreatedDateTime = null;
            if (messageDetails.MessageCreatedDate != null && !string.IsNullOrEmpty(messageDetails.MessageCreatedDate.Date))
            {
                // Date and time are joined with no separator, and a missing time is replaced by
                // the default time constant. FileTimeFormatter must describe the joined string, or
                // ParseExact throws FormatException.
                var messageCreatedDateTimeStr = messageDetails.MessageCreatedDate.Date +
                                                (string.IsNullOrEmpty(messageDetails.MessageCreatedDate.Time) ? BusinessConstant.ShortTimeStampDefaultTimeFormatter : messageDetails.MessageCreatedDate.Time);
                messageCreatedDateTime = DateTime.ParseExact(messageCreatedDateTimeStr, BusinessConstant.FileTimeFormatter, CultureInfo.InvariantCulture);
            }
            DateTime? messageLastUpdatedDateTime = null;
            if (messageDetails.MessageLastUpdateDate != null && !string.IsNullOrEmpty(messageDetails.MessageLastUpdateDate.Date))
            {
                var messageLastUpdatedTimeStr = messageDetails.MessageLastUpdateDate.Date +
                                                (string.IsNullOrEmpty(messageDetails.MessageLastUpdateDate.Time) ? BusinessConstant.ShortTimeStampDefaultTimeFormatter : messageDetails.MessageLastUpdateDate.Time);
                messageLastUpdatedDateTime = DateTime.ParseExact(messageLastUpdatedTimeStr, BusinessConstant.FileTimeFormatter, CultureInfo.InvariantCulture);
            }
            var messageData = new MessageData
            {
                MessageIdentifier = messageDetails.ID == null ? null : messageDetails.ID,
                Subject = messageDetails.Subject == null ? null : messageDetails.Subject,
                Message = messageDetails.Content == null ? null : messageDetails.Content,
                CategoryCode = messageDetails.CategoryCode == null ? 0 : Convert.ToInt32(messageDetails.CategoryCode),
                MessageExpiryDate = messageExpiryDateTime,
                IsRead = messageDetails.ReadIndicator != null && !messageDetails.ReadIndicator.Equals("0") ? true : false,
                SentFromUserId = messageDetails.SentFromUserID,
                MessageCreatedDate = messageCreatedDateTime ?? null,
                MessageLastUpdateDate = messageLastUpdatedDateTime ?? null,
                AccessPointId =messageDetails.AccessPointID == null ? null : messageDetails.AccessPointID,
                CountryCode = string.IsNullOrEmpty(messageDetails.CountryCode) ? string.Empty : messageDetails.CountryCode
            };

            return messageData;
        }

        /// <summary>
        /// Builds the package search result. Each service package becomes an InventoryData, and
        /// GetDataInInventroyList then converts the whole list to Inventory objects. A null
        /// response gives null, and a null or empty package list gives an empty inventory list.
        /// </summary>
        public static SearchPackageResp ToLocal(this ResponseType dalsalorResponse, PackageDetailsType[] packageList)
        {
            var responseTimeStampFormat = BusinessConstant.TimeStampFormatter;
            if (dalsalorResponse == null)
            {
                return null;
            }
            var packageDetail = new List<InventoryData>();
            try
            {
                if (packageList != null && packageList.Any())
                {
                    foreach (var package in packageList)
                    {
                        // The existence checks run before any parsing, so a package without a
                        // given date type, or with malformed date entries, gets null for that date
                        // instead of throwing.
                        var isLastCollectionDateExists = IsLastCollectionDateExists(package);
                        var isPossessionScanDateExists = IsPossessionScanDateExists(package);
                        var isScheduledDeliveryDateExists = IsScheduledDeliveryDateExists(package);
                        var isValidPackageUpdateId = IsValidPackageOrRequestUpdateID(responseTimeStampFormat, package.PackageUpdateID);
                        var paymentsDue = new List<PackagePaymentDueInfo>();
                        var packages = new InventoryData
                        {
                            TrackNo = package.TrackingNumber.FirstOrDefault(x => x.Type.Equals(((int)AccountIDType.TrackingNo).ToString(BusinessConstant.TwoDigitStringFormat))).Value.Trim(),
                            AdultSignatureIndicator = IsAdultSignatureIndicatorExists(package) ? ((int)PostalIndicator.AdultSignature).ToString(BusinessConstant.TwoDigitStringFormat) : null,
                            ConsigneeName = GetClaimantName(package),
                            ShipperName = GetShippertName(package)
                        };
                        packages.LastCollectionDate = isLastCollectionDateExists ? DateTime.ParseExact(package.Dates.First(x => x.Type.Equals(((int)DateTimeCodeEnum.LastCollectionDate).ToString(BusinessConstant.TwoDigitStringFormat))).Date, BusinessConstant.ShortTimeStampFormatter, CultureInfo.InvariantCulture) : (DateTime?)null;

                        packages.AdditionalInstructions = string.IsNullOrEmpty(package.SpecialInstruction) ? string.Empty : package.SpecialInstruction;
                        packages.PackageStatus = string.IsNullOrEmpty(package.PackageVisbilityStatus) ? String.Empty : package.PackageVisbilityStatus;
                        packages.SyncStatus = true;
                        // The update ID uses the full timestamp format. It is parsed only after
                        // IsValidPackageOrRequestUpdateID confirms it parses, so a bad value
                        // becomes null.
                        packages.PackageUpdateId = isValidPackageUpdateId ? DateTime.ParseExact(package.PackageUpdateID, responseTimeStampFormat, CultureInfo.InvariantCulture) : (DateTime?)null;
                        packages.IsDaoPackage = IsAddresseeOnlyIndicatorExists(package);
                        packages.ShelfLocation = package.ShelfLocation;
                        // Swap and EPRA are flagged by presence alone. Collect-tax compares the
                        // upper-cased text with BusinessConstant.Yes, so any casing matches.
                        packages.IsSwapPackage = package.SwapIndicator != null;
                        packages.IsEPRAPackage = package.EPRAIndicator != null;
                        packages.IsVATRequiredPackage = package.CollectTaxIndicator != null && package.CollectTaxIndicator.ToUpper().Equals(BusinessConstant.Yes) ? true : false;
                        // A missing inbound carrier becomes an Unknown carrier, not null.
                        // GetDataInInventroyList depends on that when it copies the carrier's
                        // fields.
                        packages.Carrier = package.InboundCarrierInfo.ToLocal();
                        // Address lines are joined with single spaces: lines "A" and "B" give "A
                        // B". Missing lines or a missing address give an empty string.
                        packages.ClaimentAddressLine = package.Address != null ? (package.Address.AddressLine != null ? string.Join(" ", package.Address.AddressLine) : string.Empty) : string.Empty;
                        packages.ClaimentCity = package.Address != null ? (package.Address.City != null ? package.Address.City : string.Empty) : string.Empty;
                        packages.PackageType = package.PackageType != null ? package.PackageType : string.Empty;
                        packages.PossessionScanDate = isPossessionScanDateExists ? DateTime.ParseExact(package.Dates.First(x => x.Type.Equals(((int)DateTimeCodeEnum.PossessionScanDate).ToString(BusinessConstant.TwoDigitStringFormat))).Date, BusinessConstant.ShortTimeStampFormatter, CultureInfo.InvariantCulture) : (DateTime?)null;
                        packages.ScheduledDeliveryDate = isScheduledDeliveryDateExists ? DateTime.ParseExact(package.Dates.First(x => x.Type.Equals(((int)DateTimeCodeEnum.ScheduledDeliveryDate).ToString(BusinessConstant.TwoDigitStringFormat))).Date, BusinessConstant.ShortTimeStampFormatter, CultureInfo.InvariantCulture) : (DateTime?)null;
                        if (package.MoniesDue != null && package.MoniesDue.Any())
                        {
                            package.MoniesDue.ToList().ForEach(x =>
                            {
                                paymentsDue.Add(x.ToLocal());
                            });
                        }
                        // PaymentsDue is set on every package, as an empty list when nothing is
                        // due, so consumers do not see null.
                        packages.PaymentsDue = paymentsDue;
                        packageDetail.Add(packages);
                    }
                }
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
            return new SearchPackageResp
            {
                IsSuccessResponse = dalsalorResponse.ResponseStatus.Equals(BusinessConstant.ValStatusSuccess),
                InvenoryList = GetDataInInventroyList(packageDetail)
            };
        }

        /// <summary>
        /// Copies the search data into Inventory entities. The carrier is rebuilt with type,
        /// number, country, ID type and name only, so postal code, indicators and tracking patterns
        /// are not carried over.
        /// </summary>
        private static List<Inventory> GetDataInInventroyList(List<InventoryData> oInventoryDataList)
        {
            var inventoryDatas = new List<Inventory>();
            foreach (InventoryData data in oInventoryDataList)
            {
                var objInventory = new Inventory
                {
                    Id = data.InventoryId,
                    LastCollectionDate = data.LastCollectionDate,
                    TrackNo = data.TrackNo,
                    AdultSignatureIndicator = data.AdultSignatureIndicator,
                    PackageStatus = data.PackageStatus,
                    ConsigneeName = data.ConsigneeName,
                    AdditionalInstructions = data.AdditionalInstructions,
                    SyncStatus = data.SyncStatus,
                    IsDaoPackage = data.IsDaoPackage,
                    ShipperName = data.ShipperName,
                    ShelfLocation = data.ShelfLocation,
                    IsEPRAPackage = data.IsEPRAPackage,
                    IsSwapPackage = data.IsSwapPackage,
                    IsVATRequiredPackage = data.IsVATRequiredPackage
                };
                objInventory.Carrier = new Carrier
                {
                    CarrierType = data.Carrier.CarrierType,
                    AccountNumber = data.Carrier.AccountNumber,
                    AccountCountry = data.Carrier.AccountCountry,
                    AccountIDType = data.Carrier.AccountIDType,
                    AccountName = data.Carrier.AccountName
                };
                objInventory.ClaimentAddressLines = data.ClaimentAddressLine;
                objInventory.ClaimentCity = data.ClaimentCity;
                objInventory.PackageType = data.PackageType;
                objInventory.PaymentsDue = data.PaymentsDue;
                objInventory.PossessionScanDate = data.PossessionScanDate != null ? data.PossessionScanDate : (DateTime?)null;
                objInventory.ScheduledDeliveryDate = data.ScheduledDeliveryDate != null ? data.ScheduledDeliveryDate : (DateTime?)null;
                inventoryDatas.Add(objInventory);
            }
            return inventoryDatas;
        }

        /// <summary>
        /// Prefers the consignee's personal name and falls back to the consignee company name,
        /// skipping empty values. Company "X" with an empty consignee name gives "X". package.Name
        /// must be non-null.
        /// </summary>
        internal static string GetClaimantName(PackageDetailsType package)
        {
            var consigneeName = string.Empty;
            if (package.Name.Any())
            {
                var consigneeNameType = package.Name.FirstOrDefault(x => x.Type.Equals(((int)ePartnerType.ConsigneeName).ToString(BusinessConstant.TwoDigitStringFormat)));
                var consigneeCompanyNameType = package.Name.FirstOrDefault(x => x.Type.Equals(((int)ePartnerType.ConsigneeCompanyName).ToString(BusinessConstant.TwoDigitStringFormat)));
               
                if (consigneeNameType != null && !string.IsNullOrEmpty(consigneeNameType.Value))
                {
                    consigneeName = consigneeNameType.Value;
                }
                else if (consigneeCompanyNameType != null && !string.IsNullOrEmpty(consigneeCompanyNameType.Value))
                {
                    consigneeName = consigneeCompanyNameType.Value;
                }
            }
            return consigneeName;
        }

        /// <summary>
        /// Takes the first name entry typed Shipper. A missing or empty value gives an empty
        /// string, and package.Name must be non-null.
        /// </summary>
        internal static string GetShippertName(PackageDetailsType package)
        {
            var shipperName = string.Empty;
            if (package.Name.Any())
            {
                var shipperNameType = package.Name.FirstOrDefault(x => x.Type.Equals(((int)ePartnerType.Shipper).ToString(BusinessConstant.TwoDigitStringFormat)));
                if (shipperNameType != null && !string.IsNullOrEmpty(shipperNameType.Value))
                {
                    shipperName = shipperNameType.Value;
                }
            }
            return shipperName;
        }
 
        /// <summary>
        /// Returns true only for a non-empty string that parses exactly in the given format. A
        /// FormatException becomes false; other exceptions still propagate.
        /// </summary>
        private static bool IsValidPackageOrRequestUpdateID(string packageUpdateIdFormatter, string packageUpdateId)
        {
            var dateTimeValue = true;
            try
            {
                if (!string.IsNullOrEmpty(packageUpdateId))
                {
                    DateTime.ParseExact(packageUpdateId, packageUpdateIdFormatter, CultureInfo.InvariantCulture, DateTimeStyles.None);
                }
                else
                {
                    dateTimeValue = false;
                }
            }
            catch (FormatException)
            {
                dateTimeValue = false;
            }
            return dateTimeValue;
        }

        private static bool IsLastCollectionDateExists(PackageDetailsType package)
        {
            try
            {
                // An entry with a null Type throws inside Equals. The catch turns that into false,
                // so the caller never parses the date.
                return package.Dates != null && package.Dates.Any(x => x.Type.Equals(((int)DateTimeCodeEnum.LastCollectionDate).ToString(BusinessConstant.TwoDigitStringFormat)));
            }
            catch
            {
                return false;
            }
        }

        private static bool IsPossessionScanDateExists(PackageDetailsType package)
        {
            try
            {
                // Same pattern as the last collection date check, for the possession scan date
                // type.
                return package.Dates != null && package.Dates.Any(x => x.Type.Equals(((int)DateTimeCodeEnum.PossessionScanDate).ToString(BusinessConstant.TwoDigitStringFormat)));
            }
            catch
            {
                return false;
            }
        }

        private static bool IsScheduledDeliveryDateExists(PackageDetailsType package)
        {
            try
            {
                // Same pattern, for the scheduled delivery date type.
                return package.Dates != null && package.Dates.Any(x => x.Type.Equals(((int)DateTimeCodeEnum.ScheduledDeliveryDate).ToString(BusinessConstant.TwoDigitStringFormat)));
            }
            catch
            {
                return false;
            }
        }
        private static bool IsAdultSignatureIndicatorExists(PackageDetailsType package)
        {
            try
            {
                if (package.Indicators != null && package.Indicators.Any())
                {
                    // Any stops at the first match, so a matching entry placed before an entry
                    // with a null Type gives true. A null Type reached first throws and gives
                    // false.
                    if (package.Indicators.Any(x => x.Type.Equals(((int)PostalIndicator.AdultSignature).ToString(BusinessConstant.TwoDigitStringFormat))))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        private static bool IsAddresseeOnlyIndicatorExists(PackageDetailsType package)
        {
            try
            {
                if (package.Indicators != null && package.Indicators.Any())
                {
                    // Null types are skipped explicitly here, so one bad entry does not hide an
                    // AddresseeOnly indicator elsewhere in the list.
                    if (package.Indicators.Any(x => x.Type != null && x.Type.Equals(((int)PostalIndicator.AddresseeOnly).ToString(BusinessConstant.TwoDigitStringFormat))))
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// The mark-read response carries only the success flag.
        /// </summary>
        public static MarkMessagesReadResp ToLocalMessageResp(this ResponseType dalsalorResponse)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }

            var response = new MarkMessagesReadResp
            {
                IsSuccessResponse = dalsalorResponse.ResponseStatus.Equals(BusinessConstant.ValStatusSuccess)
            };
            return response;
        }
		
		/// <summary>
		/// Sends the tracking number typed DALSALORTrackingNumber together with its carrier
		/// account. The account is mapped with ToModel(Carrier) and is null when the receipt has no
		/// carrier.
		/// </summary>
		public static TrackingInformationDetailsType ToReceiptModel(this ReceiptTrackingNumber trackingNo)
        {
            if (trackingNo == null)
            {
                return null;
            }
            return new TrackingInformationDetailsType
            {
                TrackingNumber = new TrackingNumberType
                {
                    Type = ((int)TrackingNumberTypeEnum.DALSALORTrackingNumber).ToString(BusinessConstant.TwoDigitStringFormat),
                    Value = trackingNo.TrackingNumber
                },
                OTCAccountInformation = trackingNo.Carrier.ToModel()
            };
        }

        /// <summary>
        /// Missing receipt details or missing content give an empty string, so the receipt can be
        /// rendered without a null check.
        /// </summary>
        public static ReceiptResp ToLocal(this ResponseType dalsalorResponse, ReceiptDetailsType receiptDetails)
        {
            if (dalsalorResponse == null)
            {
                return null;
            }
            return new ReceiptResp
            {
                IsSuccessResponse = dalsalorResponse.ResponseStatus.Equals(BusinessConstant.ValStatusSuccess),
                ReceiptContent =  receiptDetails != null && receiptDetails.ReceiptContent != null ? receiptDetails.ReceiptContent : string.Empty
            };
        }
    }
}
