/*
 * Reads a named string array from an XML file embedded in the shared resources assembly and cuts
 * it to the requested line range. It publishes the result twice: as BulletListItemsToShow for the
 * platform renderer, and as plain Text with a bullet character before each item. Every bindable
 * property change reruns UpdateItems, which reopens and parses the embedded file, so the list
 * always matches the current property values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Label listing the items of the string array ResourceName, each as a bullet line, from line
    /// StartLine (1 = the first) up to line EndLine (0 = the last). DoubleSpaced leaves an empty
    /// line between items. The platform renderer draws BulletListItemsToShow with real bullets and
    /// links.
    /// </summary>
    public class BulletListView : Label
    {
        /// <summary>
        /// Manifest resource name of the embedded XML file, looked up in the assembly that contains
        /// AppStringResources.
        /// </summary>
        private const string ArraysResourceName = "DALSALOR.TelleTra.PCL.Resources.Resx.Arrays.arrays.xml";

        public static readonly BindableProperty ResourceNameProperty = BindableProperty.Create(nameof(ResourceName),
            typeof(string), typeof(BulletListView), null, propertyChanged: OnListChanged);

        public static readonly BindableProperty StartLineProperty = BindableProperty.Create(nameof(StartLine),
            typeof(int), typeof(BulletListView), 1, propertyChanged: OnListChanged);

        public static readonly BindableProperty EndLineProperty = BindableProperty.Create(nameof(EndLine),
            typeof(int), typeof(BulletListView), 0, propertyChanged: OnListChanged);

        public static readonly BindableProperty DoubleSpacedProperty = BindableProperty.Create(nameof(DoubleSpaced),
            typeof(bool), typeof(BulletListView), false, propertyChanged: OnListChanged);

        public static readonly BindableProperty BulletTypeProperty = BindableProperty.Create(nameof(BulletType),
            typeof(BulletTypeEnum), typeof(BulletListView), BulletTypeEnum.Disc, propertyChanged: OnListChanged);

        private IList<string> _bulletListItemsToShow = new List<string>();

        public string ResourceName
        {
            get => (string)GetValue(ResourceNameProperty);
            set => SetValue(ResourceNameProperty, value);
        }

        public int StartLine
        {
            get => (int)GetValue(StartLineProperty);
            set => SetValue(StartLineProperty, value);
        }

        public int EndLine
        {
            get => (int)GetValue(EndLineProperty);
            set => SetValue(EndLineProperty, value);
        }

        public bool DoubleSpaced
        {
            get => (bool)GetValue(DoubleSpacedProperty);
            set => SetValue(DoubleSpacedProperty, value);
        }

        public BulletTypeEnum BulletType
        {
            get => (BulletTypeEnum)GetValue(BulletTypeProperty);
            set => SetValue(BulletTypeProperty, value);
        }

        public IList<string> BulletListItemsToShow
        {
            get => _bulletListItemsToShow;
            private set
            {
                _bulletListItemsToShow = value;
                // Raised with the property's own name, so a renderer listening for changes can
                // redraw when the items change.
                OnPropertyChanged();
            }
        }

        private static void OnListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((BulletListView)bindable).UpdateItems();
        }

        private void UpdateItems()
        {
            var items = ReadArray(ResourceName);
            // A StartLine of 1 or below skips nothing.
            var skip = Math.Max(StartLine - 1, 0);
            var take = EndLine > 0 ? Math.Max(EndLine - skip, 0) : int.MaxValue;
            BulletListItemsToShow = items.Skip(skip).Take(take).ToList();

            // A check mark for BulletTypeEnum.Check and a round bullet for every other type, each
            // followed by a space.
            var bullet = BulletType == BulletTypeEnum.Check ? "\u2713 " : "\u2022 ";
            var separator = DoubleSpaced ? "\n\n" : "\n";
            // With DoubleSpaced the items are joined by two newlines, which leaves an empty line
            // between them.
            Text = string.Join(separator, BulletListItemsToShow.Select(item => bullet + item));
        }

        /// <summary>
        /// The items of the named string array of the shared resources; none when it is absent.
        /// </summary>
        private static IList<string> ReadArray(string name)
        {
            if (string.IsNullOrEmpty(name))
                return new List<string>();
            using (Stream stream = typeof(AppStringResources).GetTypeInfo().Assembly.GetManifestResourceStream(ArraysResourceName))
            {
                if (stream == null)
                    return new List<string>();
                // Matches string-array elements anywhere in the document by their name attribute
                // and takes the text of each child element. If several arrays share the name,
                // their items follow one another.
                return XDocument.Load(stream).Descendants("string-array")
                    .Where(node => (string)node.Attribute("name") == name)
                    .Elements().Select(element => element.Value).ToList();
            }
        }
    }
}
