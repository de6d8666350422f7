/*
 * Bindable menu entry for a navigation list. Each notifying setter stores its value and calls
 * OnPropertyChanged so that bound views refresh. IsSelected and IsDivider also raise a change for
 * a second, inverted name. IsDividerInverted is computed as the negation of IsDivider, so its only
 * change signal comes from the IsDivider setter. TargetType, IsAction and ClickNavigation are
 * plain auto-properties that raise no change event.
 */
using System;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Menu
{
    public class MenuPageItems : ModelBase
    {
        #region private values

        private string _optionType;
        private string _title;
        private string _icon;
        private bool _isSelected;
        private bool _isDivider;
        private bool _isOffline;

        #endregion private values

        #region property values

        public string OptionType
        {
            get { return _optionType; }
            // Setters raise the change event on every assignment, even when the new value equals
            // the old one.
            set
            {
                _optionType = value;
                OnPropertyChanged("OptionType");
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                OnPropertyChanged("Title");
            }
        }

        public string Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                OnPropertyChanged("Icon");
            }
        }

        public Type TargetType { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
                OnPropertyChanged("IsSelectedInverted");
            }
        }

        public bool IsDivider
        {
            get { return _isDivider; }
            set
            {
                _isDivider = value;
                OnPropertyChanged("IsDivider");
                OnPropertyChanged("IsDividerInverted");
            }
        }

        public bool IsAction { get; set; }

        public ViewNavigation ClickNavigation { get; set; }

        public bool IsDividerInverted
        {
            get { return !IsDivider; }
        }

        public bool IsOffline
        {
            get { return _isOffline; }
            set
            {
                _isOffline = value;
                OnPropertyChanged("IsOffline");
            }
        }

        #endregion property values

        #region constructor

        public MenuPageItems()
        {
            // IsAction starts false. It has no notifying setter, so later changes raise no event.
            IsAction = false;
        }

        #endregion constructor

        public override string ToString()
        {
            // Formats Title into a string, so a null Title yields an empty string rather than
            // null.
            return string.Format("{0}", Title);
        }
    }
}
