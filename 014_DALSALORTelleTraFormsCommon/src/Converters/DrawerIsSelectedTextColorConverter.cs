/*
 * Chooses the drawer menu text colour: the offline colour while the app is in offline mode,
 * otherwise the normal drawer text colour. The bound value is ignored.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Forms;
using AppValues = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore.AppValues;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class DrawerIsSelectedTextColorConverter : IValueConverter
    {
		/// <summary>
		/// Both colours are read from ColorResources once, when the type is first used. The offline
		/// flag is read again on each conversion.
		/// </summary>
		static Color _offlineColor = ColorResources.DrawerOfflineMenuTextItemColor;
        static Color _drawerTextColor = ColorResources.DrawerTextColor;
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
            if (AppValues.AppInOfflineMode)
			{
                return _offlineColor;
			}

            return _drawerTextColor;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
