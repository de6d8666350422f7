/*
 * Holds mutable state that screens read and write during a session: scanned and selected packages,
 * inventory selections, consolidation lists, the current module and fragment, and assorted flags.
 * Every list and dictionary property except mSelectedItem creates an empty collection on first
 * read when its backing field is null, so callers can add to it without a null check. Assigning
 * null just makes the next read create a fresh empty one. The CurrentVisibleFragment setter also
 * shifts the old value into PreviousVisibleFragment, so the last two fragments stay available.
 */
using System;
using System.Collections.Generic;
using DALSALOR.AccessPoint.BusinessObjects;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Models
{
    public class ProcessData
    {
        public EATNPackageDtls mEATNScanObj { get; set; }
        public ShippingTicketDtls mShippingTicketScanObj { get; set; }
        /// <summary>
        /// Backing fields stay null until the matching property is first read; the consolidation
        /// ones back the properties ending in InCurrentSession further down.
        /// </summary>
        private List<ScanDetails> scannedPackagesList;
        private List<ScanDetails> consolidationScannedPackagesList;

        private List<EATNPackageDtls> consolidationEATNList;
        private List<EATNPackageDtls> processedConsolidationEATNList;
        private List<ReceiptTrackingNumber> consolidationReceiptTrackingNoList;
        private List<String> consolidatedPrelabelPpatnPackageList;

        /// <summary>
        /// Lazy getter that never returns null. Example: after mScannedPackagesList = null, a call
        /// to mScannedPackagesList.Add(x) first stores a new empty list and then adds x to it.
        /// </summary>
        public List<ScanDetails> mScannedPackagesList
        {
            get
            {
                if (scannedPackagesList != null)
                    return scannedPackagesList;
                return scannedPackagesList = new List<ScanDetails>();
            }
            set => scannedPackagesList = value;
        }

        private LabellessReturnDtls labellessReturnDtls;

        /// <summary>
        /// Same lazy pattern for a single object: the first read builds an empty
        /// LabellessReturnDtls, so its fields can be set through this property without a null
        /// check, and assigning null resets it.
        /// </summary>
        public LabellessReturnDtls mLabellessReturnDtls
        {
            get
            {
                if (labellessReturnDtls != null)
                    return labellessReturnDtls;
                return labellessReturnDtls = new LabellessReturnDtls();
            }
            set => labellessReturnDtls = value;
        }



        private List<CPPackageData> cppackageList;

        /// <summary>
        /// Same effect as the mCPPackageList setter; the list reference is stored as is, so later
        /// changes the caller makes to that list show through the property, and passing null leads
        /// to a new empty list on the next read.
        /// </summary>
        public void SetCPPackageList(List<CPPackageData> list)
        {
            cppackageList = list;

        }
        public List<CPPackageData> mCPPackageList
        {
            get
            {
                if (cppackageList != null)
                    return cppackageList;

                return cppackageList = new List<CPPackageData>();
            }

            set => cppackageList = value;
        }

        /// <summary>
        /// Both group header values start at -1 until a caller assigns one; the setters store any
        /// int without range checks.
        /// </summary>
        private int mInventoryOutBoundListGroupHeader = -1;
        public int MInventoryOutBoundListGroupHeader { get => mInventoryOutBoundListGroupHeader; set => mInventoryOutBoundListGroupHeader = value; }

        private int mInventoryAcceptedListGroupHeader = -1;

        public int MInventoryAcceptedListGroupHeader { get => mInventoryAcceptedListGroupHeader; set => mInventoryAcceptedListGroupHeader = value; }

        private List<ScanDetails> selectedItem;

        /// <summary>
        /// Unlike the other list properties this one has no lazy creation, so it returns null until
        /// something assigns a list, and callers must check for that.
        /// </summary>
        public List<ScanDetails> mSelectedItem { get => selectedItem; set => selectedItem = value; }

        public MessageData mselectedMessage { get; set; }

        public CPPackageData mSelectedCPPackage { get; set; }

        private List<CPPackageData> eprafailList;
        public List<CPPackageData> mEPRAFailedPackageList
        {
            get
            {
                if (eprafailList != null)
                    return eprafailList;

                return eprafailList = new List<CPPackageData>();
            }

            set => eprafailList = value
                ;
        }

        private List<Inventory> selectedPickUpItemsList;

        public List<Inventory> mselectedPickUpItemsList
        {
            get
            {
                if (selectedPickUpItemsList != null)
                    return selectedPickUpItemsList;
                return selectedPickUpItemsList = new List<Inventory>();
            }
            set => selectedPickUpItemsList = value;
        }

        /// <summary>
        /// The inventory selection lists here each have their own backing field and lazy getter, so
        /// they are independent unless a caller assigns the same list to more than one.
        /// </summary>
        private List<Inventory> selectedOutboundItemsList;

        public List<Inventory> SelectedInventoryOutboundtemsList
        {
            get
            {
                if (selectedOutboundItemsList != null)
                    return selectedOutboundItemsList;
                return selectedOutboundItemsList = new List<Inventory>();
            }
            set => selectedOutboundItemsList = value;
        }

        private List<Inventory> selectedVoidDropOffOUtBoundItemsList;

        public List<Inventory> SelectedVoidDropOffOUtBoundItemsList
        {
            get
            {
                if (selectedVoidDropOffOUtBoundItemsList != null)
                    return selectedVoidDropOffOUtBoundItemsList;

                return selectedVoidDropOffOUtBoundItemsList = new List<Inventory>();
            }
            set => selectedVoidDropOffOUtBoundItemsList = value;
        }

        private List<Inventory> selectedReturnToDALSALOROutboundItemsList;
        public List<Inventory> SelectedReturnToDALSALOROutboundItemsList
        {
            get
            {
                if (selectedReturnToDALSALOROutboundItemsList != null)
                    return selectedReturnToDALSALOROutboundItemsList;

                return selectedReturnToDALSALOROutboundItemsList = new List<Inventory>();
            }
            set => selectedReturnToDALSALOROutboundItemsList = value;
        }

        private EFragmentIdentifier mCurrentVisibleFragment;
        public EFragmentIdentifier CurrentVisibleFragment
        {
            get => mCurrentVisibleFragment;
            // Order matters: the old current value is copied to PreviousVisibleFragment before
            // being overwritten. Example: assigning A then B leaves Current = B and Previous = A;
            // assigning B again makes Previous = B too, since repeated values are not skipped.
            set
            {
                PreviousVisibleFragment = mCurrentVisibleFragment;
                mCurrentVisibleFragment = value;
            }
        }

        public EModuleIdentifier mCurrentModule { get; set; }
        /// <summary>
        /// Writable only through the CurrentVisibleFragment setter; after the first assignment
        /// there it holds the enum's default value, because mCurrentVisibleFragment had not been
        /// set yet.
        /// </summary>
        public EFragmentIdentifier PreviousVisibleFragment { get; private set; }

        private Dictionary<string, List<Inventory>> inventoryList;

        /// <summary>
        /// Lazily created map from a string key to an inventory list; the inner lists are not
        /// created here, so reading a missing key through the indexer throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, List<Inventory>> mInventoryList
        {
            get
            {
                if (inventoryList != null)
                    return inventoryList;
                return inventoryList = new Dictionary<string, List<Inventory>>();
            }
            set => inventoryList = value;
        }

        public MetaDataProvider mSelectedMetaDataProvider { get; set; }

        /// <summary>
        /// Starts as Shipper_Customer_Name until a caller picks another search type.
        /// </summary>
        private PickUpSearchType selectedPickUpSearchType = PickUpSearchType.Shipper_Customer_Name;

        public PickUpSearchType mSelectedPickUpSearchType
        {
            get => selectedPickUpSearchType;
            set => selectedPickUpSearchType = value;
        }

        public System.Drawing.PointF[] mCurrentSignature { get; set; }

        public BaseResponse mBaseResponse { get; set; }
        public bool IsFromSmartScan { get; set; }
        public bool IsInvokeRepeat { get; set; }
        public bool IsFirstTimeCompleted { get; set; }
        public bool IsFromInventory { get; set; }
        public bool IsInventoryActionRequired { get; set; }
        /// <summary>
        /// Backing field for MyChoiceEnrollmentDetails, which has no lazy creation and so can
        /// return null.
        /// </summary>
        private MyChoiceEnrollmentDtls myChoiceEnrollmentDetails;
        public bool IsDuplicateTrackingNumberErrorTrigeredInCLoseBag { get; set; }



        public MyChoiceEnrollmentDtls MyChoiceEnrollmentDetails
        {
            get => myChoiceEnrollmentDetails;
            set => myChoiceEnrollmentDetails = value;
        }
        public CustomerType SelectedCustomerType { get; set; }

        public ReRateResp mReRateResp { get; set; }

        public CountryDetails SelectedCountry { get; set; }

        /// <summary>
        /// The five consolidation properties from here on each lazily create their own empty
        /// collection. Assigning null to one resets only that collection, so clearing the whole
        /// session means resetting each of them.
        /// </summary>
        public List<ScanDetails> ConsolidationScannedPackagesListInCurrentSession
        {
            get
            {
                if (consolidationScannedPackagesList != null)
                    return consolidationScannedPackagesList;
                return consolidationScannedPackagesList = new List<ScanDetails>();
            }
            set => consolidationScannedPackagesList = value;
        }

        public List<EATNPackageDtls> ConsolidationEATNListInCurrentSession
        {
            get
            {
                if (consolidationEATNList != null)
                    return consolidationEATNList;
                return consolidationEATNList = new List<EATNPackageDtls>();
            }
            set => consolidationEATNList = value;
        }

        public List<EATNPackageDtls> ProcessedConsolidationEATNPackagesInCurrentSession
        {
            get
            {
                if (processedConsolidationEATNList != null)
                    return processedConsolidationEATNList;
                return processedConsolidationEATNList = new List<EATNPackageDtls>();
            }
            set => processedConsolidationEATNList = value;
        }

        public List<ReceiptTrackingNumber> ConsolidationReceiptTrackingNoListInCurrentSession
        {
            get
            {
                if (consolidationReceiptTrackingNoList != null)
                    return consolidationReceiptTrackingNoList;
                return consolidationReceiptTrackingNoList = new List<ReceiptTrackingNumber>();
            }
            set => consolidationReceiptTrackingNoList = value;
        }

        public List<string> ConsolidatedPrelabelPpatnPackageListInCurrentSession
        {
            get
            {
                if (consolidatedPrelabelPpatnPackageList != null)
                    return consolidatedPrelabelPpatnPackageList;
                return consolidatedPrelabelPpatnPackageList = new List<string>();
            }
            set => consolidatedPrelabelPpatnPackageList = value;
        }

        public ScanResp mScanResp { get; set; }
        public ReturnsEuropeZebraScanTypeEnum ReturnsEuropeZebraScanType { get; set; }
    }
}
