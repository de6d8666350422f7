/*
 * Serves many home page bindings from one converter, picking the output by the string key passed
 * as the converter parameter. Tab selection values are checked first against the key; anything not
 * returned there falls into a second switch that casts the value to the type each key expects and
 * either compares card types or delegates to DeliveryPlannerUtils. Exceptions from casts or
 * helpers go to ExceptionHandler and the binding receives null. ConvertBack only turns a tab index
 * back into a selection type.
 */
namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    using System;
    using System.Globalization;
    using DALSALOR.TelleTra.Forms.Common.Utils;
    using DALSALOR.TelleTra.Forms.Common.Utils.Planner;
    using DALSALOR.TelleTra.PCL.Resources.Enumerations;
    using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    using Xamarin.Forms;

    /// <summary>
    /// Converts home page tab and card values for bindings.
    /// </summary>
    /// <seealso cref="IValueConverter" />
    public class HomePageCardConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A tab selection value whose key is not listed here does not return; it falls
                // through to the card switch below and, with an unknown key, ends at null.
                if (value is HomePageTabSelectionType)
                {
                    // Casting a non-string parameter throws InvalidCastException, which the catch
                    // below reports, so bindings must pass the key as a string.
                    var controlName = (string)parameter;
                    var viewType = (HomePageTabSelectionType)value;
                    switch (controlName)
                    {
                        case "IsManageTabSelected":
                            return viewType == HomePageTabSelectionType.ManageTab;
                        case "IsTrackTabSelected":
                            return viewType == HomePageTabSelectionType.TrackTab;
                        case "IsOutboundTabSelected":
                            return viewType == HomePageTabSelectionType.OutboundTab;
                        case "TrackTabTextColor":
                            // Each color key returns the selected color only for its own tab, e.g.
                            // TrackTabTextColor while ManageTab is selected gives
                            // UnselectedTabColor.
                            return viewType == HomePageTabSelectionType.TrackTab ? DALSALOR.TelleTra.Forms.Common.Resources.ColorResources.SelectedTabColor : DALSALOR.TelleTra.Forms.Common.Resources.ColorResources.UnselectedTabColor;
                        case "ManageTabTextColor":
                            return viewType == HomePageTabSelectionType.ManageTab ? DALSALOR.TelleTra.Forms.Common.Resources.ColorResources.SelectedTabColor : DALSALOR.TelleTra.Forms.Common.Resources.ColorResources.UnselectedTabColor;
                        case "OutboundTabTextColor":
                            return viewType == HomePageTabSelectionType.OutboundTab ? Resources.ColorResources.SelectedTabColor : Resources.ColorResources.UnselectedTabColor;
                        case "TabIndexFromSelectionType":
                            // Pairs with ConvertBack, which maps the index string back through
                            // FormUtils.GetTabSelectionTypeFromIndex, so a two-way binding needs
                            // both FormUtils mappings to agree.
                            return FormUtils.GetHomepageTabIndex(viewType);
                        default: break;
                    }
                }

                switch ((string)parameter)
                {
                    case "CardStatusIcon":
                        // The as cast gives null instead of throwing when the bound value is not a
                        // string, so the icon helper may receive null.
                        return DeliveryPlannerUtils.GetCardIconSource(value as string);
                    case "IsMyChoiceOptionVisible":
                        // These keys unbox the value to MyChoiceOptionCardNavigationType; a null
                        // value throws here and is caught, leaving the binding with null.
                        return ((MyChoiceOptionCardNavigationType)value) != MyChoiceOptionCardNavigationType.None;


                    case "MyChoiceCardIconSource":
                        return DeliveryPlannerUtils.GetMyChoiceCardOptionIconSource((MyChoiceOptionCardNavigationType)value);
                    case "MyChoiceOptionCardLabel":
                        return DeliveryPlannerUtils.GetMyChoiceCardOptionLabel((MyChoiceOptionCardNavigationType)value);

                    case "CardShowHidePackageIconSource":
                        // The show/hide keys expect a bool value and throw on null, which is
                        // caught like the other cast failures.
                        return DeliveryPlannerUtils.GetCardShowHidePackageIconSource((bool)value);
                    case "CardShowHidePackageLabel":
                        return DeliveryPlannerUtils.GetCardShowHidePackageLabel((bool)value);

                    case "CardShowHidePackageLabelAccessibility":
                        return DeliveryPlannerUtils.GetCardShowHidePackageLabelAccessibility((bool)value, Xamarin.Forms.Device.RuntimePlatform);

                    case "MyChoiceOptionCardLabelAccessibility":
                        return DeliveryPlannerUtils.MyChoiceOptionCardLabelAccessibility((MyChoiceOptionCardNavigationType)value, Xamarin.Forms.Device.RuntimePlatform);


                    case "IsManageCard":
                        return ((HomePageCardType)value) == HomePageCardType.ManageCard;
                    case "IsTrackCard":
                        return ((HomePageCardType)value) == HomePageCardType.TrackCard;
                    case "CardTrackingNumberOrDescription":
                        // The as cast hands null to the helper for any value that is not
                        // HomePageCardData rather than throwing.
                        return DeliveryPlannerUtils.GetTrackNumberOrDescription(value as HomePageCardData);
                    default: break;
                }
            }
            catch (Exception e)
            {
                // Errors are reported but not rethrown, so a mismatched key or value shows as a
                // null result instead of ending the binding with an exception.
                ExceptionHandler.Handle(e);
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Only conversions to HomePageTabSelectionType are handled; ToString turns the
                // control's index, e.g. 2, into the string form the FormUtils helper takes.
                if (targetType == typeof(HomePageTabSelectionType))
                {
                    return FormUtils.GetTabSelectionTypeFromIndex(value.ToString());
                }

                // Thrown inside the try, so it is caught just below and reported, and the caller
                // receives null rather than the exception.
                throw new NotSupportedException();
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e);
            }
            return null;
        }

    }
}
