using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Mocks
{
    using ViewModels.Mocks;

    public partial class DebugPage : BaseView
    {
        /// <summary>
        /// The mock values of the mock assembly (006); it references this one, so it is loaded by name.
        /// </summary>
        private const string MOCK_VALUES = "DALSALOR.TelleTra.PCL.Mock.MockValues, DALSALOR.TelleTra.PCL.Mock";

        /// <summary>
        /// Page takes the DebugPageViewModel; pickers default to index 0
        /// replies.
        /// </summary>
        public DebugPage(DebugPageViewModel viewModel)
            : base(false)
        {
            // Builds the pickers and Done toolbar item declared in the XAML before anything uses
            // them.
            InitializeComponent();
            ViewModel = viewModel;
        }

        /// <summary>
        /// Done: each picker sets the mock value named by the label above it (the number before
        /// the reply's name is the value); the view model then confirms.
        /// </summary>
        private void Submit(object sender, EventArgs e)
        {
            var mockValues = Type.GetType(MOCK_VALUES, true);
            var children = ((StackLayout)((ScrollView)Content).Content).Children;
            for (int i = 1; i < children.Count; i++)
            {
                if (children[i] is Picker picker && children[i - 1] is Label label && picker.SelectedItem is string reply)
                {
                    var property = new[] { label.Text, label.Text.Replace("Enum", ""), label.Text.Replace("Response", "") }
                        .Select(name => mockValues.GetProperty(name, BindingFlags.Public | BindingFlags.Static))
                        .FirstOrDefault(p => p != null);
                    property?.SetValue(null, Enum.ToObject(property.PropertyType, int.Parse(reply.Split(' ')[0])));
                }
            }
        }
    }
}
