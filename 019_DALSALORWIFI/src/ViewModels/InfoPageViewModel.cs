/*
 * Holds seven display strings for the information tab and fills them from the last response held
 * by MainService's comm object. The strings only change when Refresh is called; nothing here
 * updates them on its own.
 */
using DALSALOR.WIFI.Communication;
using DALSALOR.WIFI.Models;
using DALSALOR.WIFI.Services;

namespace DALSALOR.WIFI.ViewModels
{
    /// <summary>
    /// The unit page's Information tab: ratings (F) and machine information (I) of the last read.
    /// </summary>
    public class InfoPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Until the first successful Refresh, each field shows its label with no value.
        /// </summary>
        private string outputRatingVoltage = "Rating Voltage :";
        private string outputRatingCurrent = "Rating Current :";
        private string outputRatingFrequency = "Rating Frequency :";
        private string batteryVoltage = "Battery Voltage :";
        private string companyName = "Company :";
        private string dalsalorModel = "Model :";
        private string version = "Version :";

        public string OutputRatingVoltage
        {
            get => outputRatingVoltage;
            set => SetProperty(ref outputRatingVoltage, value);
        }
        public string OutputRatingCurrent
        {
            get => outputRatingCurrent;
            set => SetProperty(ref outputRatingCurrent, value);
        }
        public string OutputRatingFrequency
        {
            get => outputRatingFrequency;
            set => SetProperty(ref outputRatingFrequency, value);
        }
        public string BatteryVoltage
        {
            get => batteryVoltage;
            set => SetProperty(ref batteryVoltage, value);
        }
        public string CompanyName
        {
            get => companyName;
            set => SetProperty(ref companyName, value);
        }
        public string DALSALORModel
        {
            get => dalsalorModel;
            set => SetProperty(ref dalsalorModel, value);
        }
        public string Version
        {
            get => version;
            set => SetProperty(ref version, value);
        }

        public void Refresh()
        {
            ResponseIF info = MainService.DalsalorComm.Response?.IF;
            // With no response or no IF block yet, Refresh leaves every string as it was.
            if (info == null)
                return;
            // Each number passes through showCountry before the unit is appended; for example, a
            // result of 230 becomes "Rating Voltage : 230 V".
            OutputRatingVoltage = "Rating Voltage : " + DALSALORComm.showCountry(info.OutputRatingVoltage) + " V";
            OutputRatingCurrent = "Rating Current : " + DALSALORComm.showCountry(info.OutputRatingCurrent) + " A";
            OutputRatingFrequency = "Rating Frequency : " + DALSALORComm.showCountry(info.OutputRatingFrequency) + " Hz";
            BatteryVoltage = "Battery Voltage : " + DALSALORComm.showCountry(info.BatteryVoltage) + " V";
            // Text values are trimmed of padding; a null value makes ?. yield null, and
            // concatenation treats it as empty, giving just "Company : ".
            CompanyName = "Company : " + info.CompanyName?.Trim();
            DALSALORModel = "Model : " + info.DALSALORModel?.Trim();
            Version = "Version : " + info.Version?.Trim();
        }
    }
}
