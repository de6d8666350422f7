/*
 * Routes every screen change inside the home activity through one switch on a fragment identifier.
 * Each handled case builds a new fragment and writes the target screen, and usually its owning
 * module, into the shared mProcessData. It then passes the fragment to ShowFragmentWithBackStack
 * under a string tag that back-stack pops can match by name. Some cases do more: one clears a
 * shared VAT list and pops earlier pick-up entries, the consolidated returns cases read the
 * optional package string and set IsClosePolyBagView, and three identifiers are handed to other
 * HomeActivity methods. Any failure is logged and answered by recreating the activity.
 */
using System;
using Android.App;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.CustomerDropOff;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.DriverDelivery;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUp;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Messages;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Settings;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.CustomerDropOff.CustomerDropOffCompleteFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ShippingTicketSummaryFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ScannedPackagesInfoFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.RecieptFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpCompleteFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpDisclaimerFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpSignatureFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpCarrierFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpSelectedFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.MyChoiceEnrollmentFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.MyChoiceDetailsFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpPaymentFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUp.PickUpFilterListFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpScannedPackagesFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpSwapPackageFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpVerificationFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ShippingTicketDetailsFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ShippingTicketPackageListFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.SmartScanHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Settings.AdministrationHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.LabellessReturnShipperListFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.LabellessReturnProcessFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.LabellessReturnSummaryFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.LabellessReturnVATFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.LabellessReturnVATCustomerTypeSelectionFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.LabellessReturnVATNonResidentTypeSelectionFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.EATNDetailsFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.EatnSummaryFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.ConsolidatedReturnsFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.ConsolidatedReturnsUSFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUp.CustomerPickupHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PPATNSummaryFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PPATNDetailsFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.VoidScanScannedPackageFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.VoidScanCarrierSelectionFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.VoidScanCompleteFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.VoidScanHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.InventoryScannedPackagesFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.InventorySearchFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.InventoryCarrierFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.InventoryHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Messages.MessageDetailsFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Messages.MessagesFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Messages.MessagesHelp;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.LicensePlateDetailFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.ClosePolybagFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.ReturnManagmentHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.ClosePolybagHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.CloseBagEuropeHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.CloseBagReprintHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.ConsolidatedReturnsEuropeHelpFragment;
using static DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns.ConsolidatedReturnsEuropeFragment;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : Base.BaseActivity, ITakeAction
    {

        #region public methods

        /// <summary>
        /// Single entry point for moving between screens. Each handled case records the target in
        /// mProcessData.CurrentVisibleFragment and, for most, the owning module in
        /// mProcessData.mCurrentModule, then shows a new fragment instance. An identifier with no
        /// case falls through the switch and does nothing: the navigation log line is still
        /// written, but neither the screen nor the recorded state changes. ANLFPackageDetails is
        /// read only by the ConsolidationNonConsolidationReturns case; every other case ignores it.
        /// </summary>
        public void NavigateToView(EFragmentIdentifier fragment, string ANLFPackageDetails = "")
        {
            // Any exception thrown while building or showing a fragment is caught below. It is
            // logged and the activity is recreated, so a failed navigation restarts the screen
            // instead of crashing the app.
            try
            {
                // The log line is written before the switch, so it records the requested target
                // even when the navigation then fails or no case matches it.
                App.Container.Resolve<ILogger>()?.Log(LogLevel.Info, "NavigateLog: Navigated to " + fragment.ToString());
                // The switch is on an enum, so each value reaches at most one case, and every case
                // block ends in break, so no case runs into the next. Some identifiers share a
                // fragment class, such as the labelless-return and pick-up payment VAT screens.
                // They stay distinguishable because each case writes its own identifier into
                // CurrentVisibleFragment and uses its own tag.
                switch (fragment)
                {
                    case EFragmentIdentifier.ScannedPackagesInfo:
                        {
                            // From here down, a case follows one of two patterns. Some set both
                            // CurrentVisibleFragment and mCurrentModule before showing the
                            // fragment. Others set mCurrentModule only after
                            // ShowFragmentWithBackStack has returned, so a failure inside that
                            // call leaves the previous module recorded.
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ScannedPackagesInfo;

                            // A new instance is created on every call. The switch never looks up
                            // an existing fragment by tag first, so nothing from an earlier visit
                            // to this screen is carried over through the fragment object.
                            ScannedPackagesInfoFragment scannedPackagesInfoFragment = new ScannedPackagesInfoFragment();
                            // ScannedPackagesInfo and Reciept do not touch mCurrentModule, so the
                            // module from the previous screen stays in effect.
                            ShowFragmentWithBackStack(scannedPackagesInfoFragment, "SCAN_PACKAGES_INFO_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.Reciept:
                        {
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Reciept;

                            RecieptFragment recieptFragment = new RecieptFragment();
                            // Back-stack pops match tags character for character. RECIEPT_FRAGMENT
                            // must be written exactly this way wherever this entry is popped or
                            // searched for, or the match finds nothing.
                            ShowFragmentWithBackStack(recieptFragment, "RECIEPT_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.LabellessReturn_ShipperList:
                        {
                            // CurrentVisibleFragment is written before the fragment is even built,
                            // and mCurrentModule after it is shown. If either step throws, the
                            // screen field already names the shipper list while the module field
                            // still holds the previous module, until the catch block recreates the
                            // activity.
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.LabellessReturn_ShipperList;

                            LabellessReturnShipperListFragment labellessReturnShipperListFragment = new LabellessReturnShipperListFragment();
                            ShowFragmentWithBackStack(labellessReturnShipperListFragment, "LABELLESSRETURN_SHIPPER_LIST_FRAGMENT");

                            // Every labelless-return screen sets the LabellessReturn module. The
                            // shipper list is the entry point of that flow.
                            mProcessData.mCurrentModule = EModuleIdentifier.LabellessReturn;
                            break;
                        }
                    case EFragmentIdentifier.LabellessReturn_ProcessShipper:
                        {
                            // The fragment is constructed before anything is written to
                            // mProcessData. If its constructor throws, both CurrentVisibleFragment
                            // and mCurrentModule keep their previous values and control goes
                            // straight to the catch block. The later labelless-return cases, the
                            // PPATN and shipping-ticket cases and most pick-up cases use this
                            // construct-first order.
                            LabellessReturnProcessFragment labellessReturnProcessFragment = new LabellessReturnProcessFragment();

                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.LabellessReturn_ProcessShipper;
                            ShowFragmentWithBackStack(labellessReturnProcessFragment, "LABELLESSRETURN_PROCESS_SHIPPER_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.LabellessReturn;
                            break;
                        }
                    case EFragmentIdentifier.LabellessReturn_Summary:
                        {
                            LabellessReturnSummaryFragment labellessReturnSummaryFragment = new LabellessReturnSummaryFragment();

                            // The summary records the same LabellessReturn module as every other
                            // labelless-return screen. This method pops nothing on the way to it,
                            // so earlier labelless-return entries are not removed here.
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.LabellessReturn_Summary;
                            ShowFragmentWithBackStack(labellessReturnSummaryFragment, "LABELLESSRETURN_SUMMARY_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.LabellessReturn;
                            break;
                        }
                    case EFragmentIdentifier.LabellessReturn_VAT_Details:
                        {
                            // LabellessReturnVATFragment is also shown by the
                            // PickUpPayment_VAT_Details case near the end of the switch. The two
                            // uses are separated by the identifier written here, the
                            // LABELLESSRETURN_VAT_FRAGMENT tag and the LabellessReturn module.
                            LabellessReturnVATFragment labellessReturnVATFragment = new LabellessReturnVATFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.LabellessReturn_VAT_Details;
                            ShowFragmentWithBackStack(labellessReturnVATFragment, "LABELLESSRETURN_VAT_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.LabellessReturn;
                            break;
                        }
                    case EFragmentIdentifier.LabellessReturn_VAT_CustomerTypeSelection:
                        {
                            // The customer-type screen is shared the same way with
                            // PickUpPayment_VAT_CustomerTypeSelection. The tags differ:
                            // LABELLESSRETURN_VAT_CUSTOMERTYPE_FRAGMENT here and
                            // PICKUP_VAT_CUSTOMERTYPE_FRAGMENT there. A pop by one tag therefore
                            // does not match the other flow's entry.
                            LabellessReturnVATCustomerTypeSelectionFragment labellessReturnVATCustomerTypeFragment = new LabellessReturnVATCustomerTypeSelectionFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.LabellessReturn_VAT_CustomerTypeSelection;
                            ShowFragmentWithBackStack(labellessReturnVATCustomerTypeFragment, "LABELLESSRETURN_VAT_CUSTOMERTYPE_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.LabellessReturn;
                            break;
                        }
                    case EFragmentIdentifier.LabellessReturn_VAT_NonResidentTypeSelection:
                        {
                            // The non-resident selection pairs with
                            // PickUpPayment_VAT_NonResidentTypeSelection in the same way, with
                            // LABELLESSRETURN_VAT_NONRESIDENTTYPE_FRAGMENT here against
                            // PICKUP_VAT_NONRESIDENTTYPE_FRAGMENT there.
                            LabellessReturnVATNonResidentTypeSelectionFragment labellessReturnVATNonResidentFragment = new LabellessReturnVATNonResidentTypeSelectionFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.LabellessReturn_VAT_NonResidentTypeSelection;
                            ShowFragmentWithBackStack(labellessReturnVATNonResidentFragment, "LABELLESSRETURN_VAT_NONRESIDENTTYPE_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.LabellessReturn;
                            break;
                        }
                    case EFragmentIdentifier.EATNDetails:
                        {
                            // EATNDetails and EATNSummary both record the EATN module, so moving
                            // from details to summary changes only CurrentVisibleFragment and the
                            // tag that is pushed. As in the shipper-list case, the screen field is
                            // written before the fragment is built.
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.EATNDetails;

                            EATNDetailsFragment eatndetailsFragment = new EATNDetailsFragment();
                            ShowFragmentWithBackStack(eatndetailsFragment, "EATN_DETAILS_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.EATN;
                            break;
                        }
                    case EFragmentIdentifier.EATNSummary:
                        {
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.EATNSummary;

                            EatnSummaryFragment eatnSummaryFragment = new EatnSummaryFragment();
                            ShowFragmentWithBackStack(eatnSummaryFragment, "EATN_SUMMARY_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.EATN;
                            break;
                        }

                    case EFragmentIdentifier.PPATNDetails:
                        {
                            // PPATNDetails and PPATNSummary record the PPATN module. PpATNBagList,
                            // further down, is a separate identifier that this switch hands to
                            // NavigateToCloseBagListForSticker instead of building a fragment.
                            PPATNDetailsFragment PPATNFragment = new PPATNDetailsFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PPATNDetails;
                            ShowFragmentWithBackStack(PPATNFragment, "PPATN_DETAILS_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.PPATN;
                            break;
                        }
                    case EFragmentIdentifier.PPATNSummary:
                        {
                            // The local variable has the same name as its class. Inside this
                            // block, that name refers to the local wherever a value is expected,
                            // so the show call below passes the new instance.
                            PPATNSummaryFragment PPATNSummaryFragment = new PPATNSummaryFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PPATNSummary;
                            ShowFragmentWithBackStack(PPATNSummaryFragment, "PPATN_SUMMARY_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.PPATN;
                            break;
                        }
                    case EFragmentIdentifier.ShippingTicketDetails:
                        {
                            // The three shipping-ticket cases differ only in fragment class,
                            // identifier and tag. All three record the ShippingTicket module, so
                            // moving among details, package list and summary changes only
                            // CurrentVisibleFragment.
                            ShippingTicketDetailsFragment shippingTicketDetailsFragment = new ShippingTicketDetailsFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ShippingTicketDetails;
                            ShowFragmentWithBackStack(shippingTicketDetailsFragment, "SHIPPING_TICKET_DETAILS_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.ShippingTicket;
                            break;
                        }
                    case EFragmentIdentifier.ShippingTicketPackageList:
                        {
                            ShippingTicketPackageListFragment shippingTicketPackageListFragment = new ShippingTicketPackageListFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ShippingTicketPackageList;
                            ShowFragmentWithBackStack(shippingTicketPackageListFragment, "SHIPPING_TICKET_PACKAGE_LIST_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.ShippingTicket;
                            break;
                        }
                    case EFragmentIdentifier.ShippingTicketSummary:
                        {
                            ShippingTicketSummaryFragment shippingTicketSummaryFragment = new ShippingTicketSummaryFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ShippingTicketSummary;
                            ShowFragmentWithBackStack(shippingTicketSummaryFragment, "SHIPPING_TICKET_SUMMARY_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.ShippingTicket;
                            break;
                        }

                    case EFragmentIdentifier.PickUpScannedPackages:
                        {
                            //Clearing the VATInfoList when Returns to scan Packages view
                            if (Utility.VATInfoDetailsList != null)
                            {
                                // Clear empties the existing list object rather than replacing it,
                                // so any code still holding a reference to
                                // Utility.VATInfoDetailsList sees it empty too. Clearing runs
                                // before the back-stack pops, so it has already happened even if a
                                // later step in this case throws.
                                Utility.VATInfoDetailsList.Clear();
                            }
                            // The pick-up selected and filter-list entries are popped inclusively
                            // before the scanned-packages screen is pushed. Back then skips past
                            // those intermediate screens. Popping by name only affects entries
                            // recorded under that exact tag, so the tags here must match the ones
                            // used in the PickUpSelected and PickUpFilterListFragment cases.
                            SupportFragmentManager.PopBackStack("PICK_UP_SELECTED_FRAGMENT", (int)PopBackStackFlags.Inclusive);
                            // PopBackStack only queues the request, and the queued pops run later
                            // in the order they were made. A pop whose tag is not on the stack
                            // removes nothing. For example, take a stack of E,
                            // PICKUP_FILTERLIST_FRAGMENT, PICK_UP_SELECTED_FRAGMENT,
                            // PICKUP_VERIFICATION_FRAGMENT. The first pop removes the last two
                            // entries, the second removes the filter list, and E is left for the
                            // scanned-packages screen to go on top of.
                            SupportFragmentManager.PopBackStack("PICKUP_FILTERLIST_FRAGMENT", (int)PopBackStackFlags.Inclusive);
                            PickUpScannedPackagesFragment pickUpScannedPackagesFragment = new PickUpScannedPackagesFragment();
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpScannedPackages;
                            ShowFragmentWithBackStack(pickUpScannedPackagesFragment, "PICKUP_SCANNED_PACKAGES_FRAGMENT");
                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            break;
                        }
                    case EFragmentIdentifier.PickUpVerification:
                        {
                            // PickUpVerification, PickUpSwapPackage, PickUpPayment and
                            // PickUpCarrier write the module after the show call, while the
                            // pick-up cases from PickUpSelected onward write it before. Either
                            // way, once the case completes, both fields name the target screen and
                            // the PickUp module.
                            PickUpVerificationFragment pickUpVerificationFragment = new PickUpVerificationFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpVerification;
                            ShowFragmentWithBackStack(pickUpVerificationFragment, "PICKUP_VERIFICATION_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            break;
                        }
                    case EFragmentIdentifier.PickUpSwapPackage:
                        {
                            PickUpSwapPackageFragment pickupSwapPackageFragment = new PickUpSwapPackageFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpSwapPackage;
                            ShowFragmentWithBackStack(pickupSwapPackageFragment, "PICKUP_SWAP_PACKAGE_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            break;
                        }
                    case EFragmentIdentifier.PickUpPayment:
                        {
                            PickUpPaymentFragment pickUpPaymentFragment = new PickUpPaymentFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpPayment;
                            ShowFragmentWithBackStack(pickUpPaymentFragment, "PICKUP_PAYMENT_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            break;
                        }
                    case EFragmentIdentifier.PickUpCarrier:
                        {
                            PickUpCarrierFragment pickUpCarrierFragment = new PickUpCarrierFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpCarrier;
                            ShowFragmentWithBackStack(pickUpCarrierFragment, "PICKUP_CARRIER_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            break;
                        }
                    case EFragmentIdentifier.PickUpSelected:
                        {
                            // PICK_UP_SELECTED_FRAGMENT has an underscore between PICK and UP,
                            // unlike the PICKUP_ tags around it. The pop in the
                            // PickUpScannedPackages case uses this same spelling. Renaming the tag
                            // here means changing that pop too; otherwise reaching scanned
                            // packages leaves this entry on the back stack.
                            PickUpSelectedFragment pickUpSelectedFragment = new PickUpSelectedFragment();

                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpSelected;
                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;

                            ShowFragmentWithBackStack(pickUpSelectedFragment, "PICK_UP_SELECTED_FRAGMENT");

                            break;
                        }
                    case EFragmentIdentifier.PickUpSignature:
                        {
                            PickUpSignatureFragment pickUpSignatureFragment = new PickUpSignatureFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpSignature;
                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            ShowFragmentWithBackStack(pickUpSignatureFragment, "PICKUP_SIGNATURE_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.PickUpDisclaimer:
                        {
                            PickUpDisclaimerFragment pickUpDisclaimerFragment = new PickUpDisclaimerFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpDisclaimer;
                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            ShowFragmentWithBackStack(pickUpDisclaimerFragment, "PICKUP_DISCLAIMER_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.PickUpComplete:
                        {
                            // In this switch only the PickUpScannedPackages case pops entries by
                            // tag. Reaching PickUpComplete pops nothing, so this method leaves the
                            // earlier pick-up entries in place.
                            PickUpCompleteFragment pickUpCompleteFragment = new PickUpCompleteFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpComplete;
                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            ShowFragmentWithBackStack(pickUpCompleteFragment, "PICKUP_COMPLETE_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.PickUpFilterListFragment:
                        {
                            // PICKUP_FILTERLIST_FRAGMENT is the second tag popped by the
                            // PickUpScannedPackages case. When that case runs, this entry and
                            // every entry pushed after it are removed.
                            PickUpFilterListFragment pickUpFilterListFragment = new PickUpFilterListFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpFilterListFragment;
                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            ShowFragmentWithBackStack(pickUpFilterListFragment, "PICKUP_FILTERLIST_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.MyChoiceEnrollment:
                        {
                            // Both MyChoice screens record the PickUp module, not a module of
                            // their own, so any check on mCurrentModule treats them as part of the
                            // pick-up flow.
                            MyChoiceEnrollmentFragment myChoiceEnrollmentFragment = new MyChoiceEnrollmentFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.MyChoiceEnrollment;
                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            ShowFragmentWithBackStack(myChoiceEnrollmentFragment, "MYCHOICE_ENROLLMENT_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.MyChoiceDetails:
                        {
                            MyChoiceDetailsFragment myChoiceDetailsFragment = new MyChoiceDetailsFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.MyChoiceDetails;
                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            ShowFragmentWithBackStack(myChoiceDetailsFragment, "MYCHOICE_DETAILS_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.VoidScanScannedPackage:
                        {
                            // The void-scan screens built here all record VoidScan. The
                            // VoidScanSelection identifier builds no fragment in this switch; it
                            // goes to ShowVoidScan further down.
                            VoidScanScannedPackageFragment voidScanScannedPackageFragment = new VoidScanScannedPackageFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.VoidScanScannedPackage;
                            mProcessData.mCurrentModule = EModuleIdentifier.VoidScan;
                            ShowFragmentWithBackStack(voidScanScannedPackageFragment, "VOIDSCAN_SCANNED_PACKAGE_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.VoidScanCarrierSelection:
                        {
                            VoidScanCarrierSelectionFragment voidScanCarrierSelectionFragment = new VoidScanCarrierSelectionFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.VoidScanCarrierSelection;
                            mProcessData.mCurrentModule = EModuleIdentifier.VoidScan;
                            ShowFragmentWithBackStack(voidScanCarrierSelectionFragment, "VOIDSCAN_CARRIER_SELECTION_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.VoidScanComplete:
                        {
                            VoidScanCompleteFragment voidScanCompleteFragment = new VoidScanCompleteFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.VoidScanComplete;
                            mProcessData.mCurrentModule = EModuleIdentifier.VoidScan;
                            ShowFragmentWithBackStack(voidScanCompleteFragment, "VOIDSCAN_COMPLETE_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.InventoryScannedPackages:
                        {
                            // The inventory sub-screens and the inventory help screen are built
                            // here under the Inventory module. The bare Inventory identifier is
                            // passed to ShowInventory instead.
                            InventoryScannedPackagesFragment inventoryScannedPackagesFragment = new InventoryScannedPackagesFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.InventoryScannedPackages;
                            mProcessData.mCurrentModule = EModuleIdentifier.Inventory;
                            ShowFragmentWithBackStack(inventoryScannedPackagesFragment, "INVENTORY_SCANNED_PACKAGES_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.InventorySearch:
                        {
                            // The variable name says void scan, but it holds an
                            // InventorySearchFragment, and this case records the Inventory module.
                            InventorySearchFragment voidScanBolSearchFragment = new InventorySearchFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.InventorySearch;
                            mProcessData.mCurrentModule = EModuleIdentifier.Inventory;
                            ShowFragmentWithBackStack(voidScanBolSearchFragment, "INVENTORY_SEARCH_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.InventoryCarrier:
                        {
                            InventoryCarrierFragment inventoryCarrierFragment = new InventoryCarrierFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.InventoryCarrier;
                            mProcessData.mCurrentModule = EModuleIdentifier.Inventory;
                            ShowFragmentWithBackStack(inventoryCarrierFragment, "INVENTORY_CARRIER_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.VoidScanHelp:
                        {
                            // Help screens record the module of the flow they explain, VoidScan
                            // here, so while help is visible mCurrentModule still names that flow.
                            VoidScanHelpFragment voidScanHelpFragment = new VoidScanHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.VoidScanHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.VoidScan;
                            ShowFragmentWithBackStack(voidScanHelpFragment, "VOIDSCAN_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.CustomerPickupHelp:
                        {
                            CustomerPickupHelpFragment customerPickupHelpFragment = new CustomerPickupHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.CustomerPickupHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            ShowFragmentWithBackStack(customerPickupHelpFragment, "PICKUP_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.DriverDeliveryHelp:
                        {
                            // This is the only case in the switch that records DriverDelivery;
                            // this method builds no other driver-delivery screen.
                            DriverDeliveryHelpFragment driverDeliveryHelpFragment = new DriverDeliveryHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.DriverDeliveryHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.DriverDelivery;
                            ShowFragmentWithBackStack(driverDeliveryHelpFragment, "DRIVER_DELIVERY_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.CustomerDropoffHelp:
                        {
                            // CustomerDropOff is recorded here and again by
                            // CustomerDropOffComplete, the last case in the switch.
                            CustomerDropoffHelpFragment customerDropoffHelpFragment = new CustomerDropoffHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.CustomerDropoffHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.CustomerDropOff;
                            ShowFragmentWithBackStack(customerDropoffHelpFragment, "CUSTOMER_DROPOFF_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.InventoryHelp:
                        {
                            InventoryHelpFragment inventoryHelpFragment = new InventoryHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.InventoryHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.Inventory;
                            ShowFragmentWithBackStack(inventoryHelpFragment, "INVENTORY_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.SmartScanHelp:
                        {
                            SmartScanHelpFragment smartScanHelpFragment = new SmartScanHelpFragment();
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.SmartScanHelp;
                            // The smart-scan help is recorded under the Home module rather than a
                            // module of its own.
                            mProcessData.mCurrentModule = EModuleIdentifier.Home;
                            ShowFragmentWithBackStack(smartScanHelpFragment, "SMART_SCAN_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.AdminstrationHelp:
                        {
                            // The identifier is spelled AdminstrationHelp while the class is
                            // AdministrationHelpFragment, so callers pass the enum member as
                            // spelled. The screen is recorded under the Settings module.
                            AdministrationHelpFragment adminstartionHelpFragment = new AdministrationHelpFragment();
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.AdminstrationHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.Settings;
                            ShowFragmentWithBackStack(adminstartionHelpFragment, "ADMINISTRATION_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.MessageDetails:
                        {
                            MessageDetailsFragment messageDetailsFragment = new MessageDetailsFragment();
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.MessageDetails;
                            mProcessData.mCurrentModule = EModuleIdentifier.Messages;
                            // The tags "MESSEGE_DETAILS_FRAGMENT" and "MESSEGES_HELP_FRAGMENT" are
                            // spelled as shown. Any lookup or pop by tag must use the same
                            // spelling.
                            ShowFragmentWithBackStack(messageDetailsFragment, "MESSEGE_DETAILS_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.Messages:
                        {
                            // The message list, message details and messages help cases all record
                            // Messages, so moving among them changes only CurrentVisibleFragment
                            // and the tag that is pushed.
                            MessagesFragment messageFragment = new MessagesFragment();
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Messages;
                            mProcessData.mCurrentModule = EModuleIdentifier.Messages;
                            ShowFragmentWithBackStack(messageFragment, "MESSAGES_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.MessagesHelp:
                        {
                            MessagesHelp messagesHelpFragment = new MessagesHelp();
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.MessagesHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.Messages;
                            ShowFragmentWithBackStack(messagesHelpFragment, "MESSEGES_HELP_FRAGMENT");
                            break;
                        }
                    // VoidScanSelection, Inventory and PpATNBagList hand off to their own methods.
                    // Those methods are then responsible for setting CurrentVisibleFragment and
                    // mCurrentModule, because this switch sets neither of them for these cases.
                    case EFragmentIdentifier.VoidScanSelection:
                        {
                            // ShowVoidScan gets no arguments from this switch. Any exception it
                            // throws still reaches the catch block below, where it is logged and
                            // the activity is recreated like a failure in any other case.
                            ShowVoidScan();
                            break;
                        }
                    case EFragmentIdentifier.Inventory:
                        {
                            // ShowInventory runs inside the same try block. This case writes
                            // nothing to mProcessData, so the recorded screen and module stay as
                            // they were unless ShowInventory changes them.
                            ShowInventory();
                            break;
                        }
                    case EFragmentIdentifier.PickUpPayment_VAT_CustomerTypeSelection:
                        {
                            // The pick-up payment VAT screens reuse the labelless-return VAT
                            // fragments. They are recorded under separate PickUpPayment
                            // identifiers, separate tags and the PickUp module, so the shared
                            // fragment can tell which flow it belongs to.
                            LabellessReturnVATCustomerTypeSelectionFragment labellessReturnVATCustomerTypeFragment = new LabellessReturnVATCustomerTypeSelectionFragment();
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpPayment_VAT_CustomerTypeSelection;
                            ShowFragmentWithBackStack(labellessReturnVATCustomerTypeFragment, "PICKUP_VAT_CUSTOMERTYPE_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            break;
                        }
                    case EFragmentIdentifier.PickUpPayment_VAT_Details:
                        {
                            // The VAT details fragment is reused the same way as the customer-type
                            // one above, under the PICKUP_VAT_FRAGMENT tag and the
                            // PickUpPayment_VAT_Details identifier.
                            LabellessReturnVATFragment labellessReturnVATFragment = new LabellessReturnVATFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpPayment_VAT_Details;
                            ShowFragmentWithBackStack(labellessReturnVATFragment, "PICKUP_VAT_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            break;
                        }
                    case EFragmentIdentifier.PickUpPayment_VAT_NonResidentTypeSelection:
                        {
                            // The non-resident screen is the third labelless-return VAT fragment
                            // reused by pick-up payment. Each of the three pick-up tags starts
                            // with PICKUP_VAT_.
                            LabellessReturnVATNonResidentTypeSelectionFragment labellessReturnVATNonResidentFragment = new LabellessReturnVATNonResidentTypeSelectionFragment();

                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUpPayment_VAT_NonResidentTypeSelection;
                            ShowFragmentWithBackStack(labellessReturnVATNonResidentFragment, "PICKUP_VAT_NONRESIDENTTYPE_FRAGMENT");

                            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
                            break;
                        }
                    case EFragmentIdentifier.ConsolidationNonConsolidationReturns:
                        {
                            // This is the only case that reads ANLFPackageDetails.
                            // CurrentVisibleFragment is written before the string is parsed, so
                            // the same identifier is recorded whether the US screen or the general
                            // screen ends up shown.
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ConsolidationNonConsolidationReturns;
                            // Passing null for ANLFPackageDetails makes the Contains check below
                            // throw. The catch block then logs the failure and recreates the
                            // activity.
                            var IsUS = false;
                            // An input with no '|', including the empty default, skips the split
                            // entirely and leaves IsUS false.
                            if (ANLFPackageDetails.Contains('|'))
                            {
                                // Split keeps empty parts. "|123456789012" gives an empty first
                                // part, which cannot equal AFNLF, so the general screen is used.
                                // "AFNLF| 123456789012" gives a second part that trims to 12
                                // characters and selects the US screen.
                                string[] InfoList = ANLFPackageDetails.Split('|');
                                // A single '|' already yields two parts, so this guard does not
                                // reject input like "AFNLF|". Such input fails the 12-character
                                // length test instead.
                                if (InfoList.Length > 1)
                                {
                                    // A value like "AFNLF|<12 characters>" selects the US
                                    // consolidated returns screen. Both parts are trimmed, and the
                                    // prefix is compared after ToUpper. For example, " afnlf |
                                    // 123456789012 " gives IsUS = true. A second part of 11 or 13
                                    // characters, or any other prefix, falls back to the general
                                    // screen. Extra parts after the second are ignored.
                                    if (InfoList[0].Trim().ToUpper() == "AFNLF" && InfoList[1].Trim().Length == 12)
                                    {
                                        IsUS = true;
                                    }
                                }
                            }
                            // Leaving the close-polybag view is recorded before the returns screen
                            // is shown. CloseBag sets this flag back to true.
                            IsClosePolyBagView = false;
                            // IsUS only chooses the fragment class. The recorded identifier, the
                            // tag and the ConsolidationReturns module are the same on both
                            // branches, so nothing in mProcessData tells the US screen from the
                            // general one.
                            if (IsUS)
                            {
                                // Both the US and the general fragment use the same back-stack
                                // tag. Code that pops "TAG_CONSOLIDATED_RETURN_FRAGMENT" therefore
                                // reaches whichever one was shown.
                                ShowFragmentWithBackStack(new ConsolidatedReturnsUSFragment(), "TAG_CONSOLIDATED_RETURN_FRAGMENT");
                            }
                            else
                            {
                                ShowFragmentWithBackStack(new ConsolidatedReturnsFragment(), "TAG_CONSOLIDATED_RETURN_FRAGMENT");
                            }
                            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
                            break;
                        }
                    case EFragmentIdentifier.ConsolidatedReturnsEurope:
                        {
                            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ConsolidatedReturnsEurope;
                            // This case clears IsClosePolyBagView, as the
                            // ConsolidationNonConsolidationReturns case does. Its tag is separate
                            // from the general consolidated return tag.
                            ConsolidatedReturnsEuropeFragment ConsolidatedReturnsEuropeFragment = new ConsolidatedReturnsEuropeFragment();
                            IsClosePolyBagView = false;
                            ShowFragmentWithBackStack(ConsolidatedReturnsEuropeFragment, "TAG_CONSOLIDATED_RETURN_EUROPE_FRAGMENT");
                            // The Europe screen also records ConsolidationReturns, so the module
                            // alone does not say which consolidated returns screen is visible;
                            // only CurrentVisibleFragment does.
                            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
                            break;
                        }
                    case EFragmentIdentifier.LicensePlateDetails:
                        {
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.LicensePlateDetails;
                            // The license-plate screen has its own tag, distinct from
                            // TAG_CONSOLIDATED_RETURN_FRAGMENT. An inclusive pop of the
                            // consolidated return tag still removes this entry when it sits above
                            // that one, because popping by name removes every entry above the
                            // match.
                            var licensePlateDetailFragment = new LicensePlateDetailFragment();
                            ShowFragmentWithBackStack(licensePlateDetailFragment, "TAG_CONSOLIDATED_LICENSE_FRAGMENT");
                            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;

                            break;
                        }
                    case EFragmentIdentifier.CloseBag:
                        {
                            // The class is fully qualified because a ClosePolybagFragment also
                            // exists in the PickUp namespace, and both are imported with using
                            // static. The unqualified name would not pick this one.
                            var closePolybagFragment = new Fragments.ConsolidatedReturns.ClosePolybagFragment();
                            // Both state fields are written before the toolbar title and
                            // IsClosePolyBagView change. They therefore already describe the
                            // polybag view when SetToolBarTitle runs and when the fragment is
                            // shown.
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.CloseBag;
                            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
                            // The toolbar title is set here and not by the fragment. It must stay
                            // in step with IsClosePolyBagView, which marks the polybag contents
                            // view as active.
                            SetToolBarTitle(Resource.String.txt_view_contents_in_polybag_label);
                            IsClosePolyBagView = true;
                            // Unlike the other screens, this one uses ShowFragment rather than
                            // ShowFragmentWithBackStack. It reuses the consolidated return tag, so
                            // it takes the place of that screen and adds no separate back entry.
                            ShowFragment(closePolybagFragment, "TAG_CONSOLIDATED_RETURN_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.ReturnManagementHelp:
                        {
                            // The five consolidated-returns help screens each have their own tag,
                            // and all of them record ConsolidationReturns. While any of them is
                            // visible, mCurrentModule stays on that flow.
                            ReturnManagmentHelpFragment returnReturnManagmentHelpFragment = new ReturnManagmentHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ReturnManagementHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
                            ShowFragmentWithBackStack(returnReturnManagmentHelpFragment, "RETURN_MANAGMENT_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.ClosePolyBagHelp:
                        {
                            ClosePolybagHelpFragment closePolybagHelpFragment = new ClosePolybagHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ClosePolyBagHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
                            ShowFragmentWithBackStack(closePolybagHelpFragment, "CLOSE_POLYBAG_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.CloseBagEuropeHelp:
                        {
                            // Each case body is its own brace block, so the local name
                            // closePolybagHelpFragment can be reused here and in the next case for
                            // different classes without clashing.
                            CloseBagEuropeHelpFragment closePolybagHelpFragment = new CloseBagEuropeHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.CloseBagEuropeHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
                            ShowFragmentWithBackStack(closePolybagHelpFragment, "CLOSE_BAG_EUROPE_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.CloseBagReprintHelp:
                        {
                            CloseBagReprintHelpFragment closePolybagHelpFragment = new CloseBagReprintHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.CloseBagReprintHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
                            ShowFragmentWithBackStack(closePolybagHelpFragment, "CLOSE_BAG_REPRINT_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.ConsolidatedReturnsEuropeHelp:
                        {
                            // As in the PPATN summary case, the local has the same name as its
                            // class; on the show line below, that name refers to this instance.
                            ConsolidatedReturnsEuropeHelpFragment ConsolidatedReturnsEuropeHelpFragment = new ConsolidatedReturnsEuropeHelpFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ConsolidatedReturnsEuropeHelp;
                            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
                            ShowFragmentWithBackStack(ConsolidatedReturnsEuropeHelpFragment, "CONSOLIDATED_RETURNS_EUROPE_HELP_FRAGMENT");
                            break;
                        }
                    case EFragmentIdentifier.PpATNBagList:
                        {
                            // This case passes nothing to NavigateToCloseBagListForSticker and
                            // writes nothing to mProcessData. A failure inside that method is
                            // still caught and answered with a recreate.
                            NavigateToCloseBagListForSticker();
                            break;
                        }
                    case EFragmentIdentifier.CustomerDropOffComplete:
                        {
                            // TAG_CUSTOMER_DROP_OFF_COMPLETE_FRAGMENT carries the TAG_ prefix like
                            // the consolidated return tags, unlike most tags in this switch, so
                            // any pop by name must include the prefix.
                            var customerDropOffCompleteFragment = new CustomerDropOffCompleteFragment();
                            this.mProcessData.CurrentVisibleFragment = EFragmentIdentifier.CustomerDropOffComplete;
                            mProcessData.mCurrentModule = EModuleIdentifier.CustomerDropOff;
                            ShowFragmentWithBackStack(customerDropOffCompleteFragment, "TAG_CUSTOMER_DROP_OFF_COMPLETE_FRAGMENT");
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                // The exception object is passed to the logger together with the target
                // identifier, so the error entry records both what failed and which screen was
                // requested. This entry uses the Error level, while the entry logged before the
                // switch uses Info.
                App.Container.Resolve<ILogger>()?.Log(LogLevel.Error, exc, "NavigateToView Failed to navigate to:" + fragment.ToString());
                // Recreate restarts the activity. The fragments and mProcessData must survive that
                // restart for the user to land back in a consistent state.
                this?.Recreate();
            }
        }
        #endregion
    }
}
