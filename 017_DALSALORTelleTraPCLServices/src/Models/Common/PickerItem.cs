using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// This class present an item that can be placed on a Picker
    /// </summary>
    public class PickerItem : ModelBase
    {
        /// <summary>
        /// Stores image to be displayed at left side of the text
        /// </summary>
        private string _leftImageItem;

        /// <summary>
        /// Storage for Left Image associated with this item
        /// </summary>
        public string LeftImageItem
        {
            get
            {
                return _leftImageItem;
            }

            set
            {
                // Setters raise PropertyChanged only when the value actually changes, which avoids
                // redundant UI refreshes.
                if (value != _leftImageItem)
                {
                    _leftImageItem = value;
                    OnPropertyChanged(nameof(LeftImageItem));
                }
            }
        }

        /// <summary>
        /// Ths text shown as accessibility description for this item, should never be null or empty
        /// </summary>
        public string AccessibilityDescription { get => _accessibilityDescription; set => _accessibilityDescription = value; }


        /// <summary>
        /// This must be unique across all items
        /// </summary>
        private string _uniqueID;

        /// <summary>
        /// Storage for Unique Id
        /// </summary>
        public string UniqueID
        {
            get
            {
                return _uniqueID;
            }
            set
            {
                if (value != _uniqueID)
                {
                    _uniqueID = value;
                    OnPropertyChanged(nameof(UniqueID));
                }

            }
        }


        /// <summary>
        /// Store text to be shown to user
        /// </summary>
        private string _description;

        /// <summary>
        /// Text description of this item
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // The comparison uses the untrimmed value, so setting "A " when "A" is stored
                // still raises PropertyChanged even though the stored text stays "A".
                if (value != _description)
                {
                    // A null value stays null; ToString then returns null as well.
                    _description = value?.Trim();
                    OnPropertyChanged(nameof(Description));
                }
            }
        }


        /// <summary>
        /// Store image to be shown as right side of item
        /// </summary>
        private string _rightImageItem;

        /// <summary>
        /// Storage for Right Image associated with this item
        /// </summary>
        public string RightImageItem
        {
            get
            {
                return _rightImageItem;
            }
            set
            {
                if (value != _rightImageItem)
                {
                    _rightImageItem = value;
                    OnPropertyChanged(nameof(RightImageItem));
                }
            }
        }


        /// <summary>
        /// local storage for accessibility text
        /// </summary>
        private string _accessibilityDescription;

        /// <summary>
        /// Optional Object assoicated that one want to store to gaurantee data continuance after selection
        /// </summary>

        private object _item;

        /// <summary>
        /// Item that may be attached for account itself
        /// </summary>
        public object Item
        {
            get
            {
                return _item;
            }
            set
            {
                // Null is ignored, so once Item is set it can't be cleared through this setter;
                // equality uses the new value's Equals.
                if (value != null && !value.Equals(_item))
                {
                    _item = value;
                    OnPropertyChanged(nameof(Item));
                }
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public PickerItem()
        {

        }

        /// <summary>
        /// An item known only by its text.
        /// </summary>
        public PickerItem(string description) : this(null, description)
        {
        }

        /// <summary>
        /// Simple construtor for a simple case
        /// </summary>
        /// <param name="uniqueID"></param>
        /// <param name="displayedName"></param>
        /// <param name="item"></param>
        public PickerItem(string uniqueID, string displayedName, object item = null)
        {
            // The constructor writes fields directly, so it raises no PropertyChanged and doesn't
            // trim displayedName.
            _uniqueID = uniqueID;
            // The accessibility text defaults to the display text.
            _description = _accessibilityDescription = displayedName;
            _item = item;
        }

        /// <summary>
        /// left column image view
        /// </summary>
        public bool IsLeftImageVisible
        {
            get
            {
                // Whitespace-only image names count as missing, which hides the image column.
                return !string.IsNullOrWhiteSpace(_leftImageItem);
            }
        }

        /// <summary>
        /// right column image view
        /// </summary>
        public bool IsRightImageVisible
        {
            get
            {
                return !string.IsNullOrWhiteSpace(_rightImageItem);
            }
        }

        /// <summary>
        /// overriden method to return description
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Description;

        }
    }
}
