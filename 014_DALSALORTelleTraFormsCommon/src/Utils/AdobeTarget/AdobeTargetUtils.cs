/*
 * Reads offer strings from an Adobe Target response and builds the request and QA mode objects
 * sent to it. The three parse methods take the same path. They find the first mbox named
 * "mobile-mbox" and take its first option whose content has the wanted field set. They return that
 * field only if it is non-empty. A null at any level along the way gives null. The two builders
 * fill fixed request shapes from their arguments.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest;
using Response = DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse;

namespace DALSALOR.TelleTra.Forms.Common.Utils.AdobeTarget
{
    public static class AdobeTargetUtils
    {
        /// <summary>
        /// Example: options whose updateApp values are "" then "2.0". Find stops at the first,
        /// since "" is not null. IsNullOrEmpty then makes the method return null without looking at
        /// the second option. The same holds for whatsNew and alert.
        /// </summary>
        public static string ParseAdobeResponseForAppUpdate(Response.AdobeTargetResponse adobeTargetResponse)
        {
            string appUpdateOffer = null;
            // List Find returns the first match or null, so when several mboxes share this name
            // only the first is read.
            Response.Mbox mbox = adobeTargetResponse?.execute?.mboxes?.Find(obj => obj?.name == "mobile-mbox");
            Response.Option option = mbox?.options?.Find(obj => obj?.content?.updateApp != null);
            if (mbox != null)
            {
                if (!string.IsNullOrEmpty(option?.content?.updateApp))
                {
                    appUpdateOffer = option.content?.updateApp;
                }
            }

            return appUpdateOffer;
        }

        /// <summary>
        /// Same lookup as the app update case, reading whatsNew instead; an empty whatsNew on the
        /// first matching option gives null.
        /// </summary>
        public static string ParseAdobeResponseForWhatsNew(Response.AdobeTargetResponse adobeTargetResponse)
        {
            string whatsNewOffer = null;
            Response.Mbox mbox = adobeTargetResponse?.execute?.mboxes?.Find(obj => obj?.name == "mobile-mbox");
            Response.Option option = mbox?.options?.Find(obj => obj?.content?.whatsNew != null);
            if (mbox != null)
            {
                if (!string.IsNullOrEmpty(option?.content?.whatsNew))
                {
                    whatsNewOffer = option.content?.whatsNew;
                }
            }

            return whatsNewOffer;
        }

        /// <summary>
        /// Same lookup again, reading the alert field.
        /// </summary>
        public static string ParseAdobeResponseForAlert(Response.AdobeTargetResponse adobeTargetResponse)
        {
            string alertOffer = null;
            Response.Mbox mbox = adobeTargetResponse?.execute?.mboxes?.Find(obj => obj?.name == "mobile-mbox");
            Response.Option option = mbox?.options?.Find(obj => obj?.content?.alert != null);
            if (mbox != null)
            {
                if (!string.IsNullOrEmpty(option?.content?.alert))
                {
                    alertOffer = option.content?.alert;
                }
            }

            return alertOffer;
        }

        // Creating Adobe Target Request
        public static AdobeTargetRequest CreateAdobeTargetRequest(string _channel, string _deviceType, string _platformType,
            string _mbox, int _height, int _width, string _appVersion)
        {
            // Builds one context and one mbox. The mbox is named by _mbox, has index 1 and carries
            // the app version as a profile parameter. Height and width are copied unchanged.
            return new AdobeTargetRequest
            {
                context = new Context()
                {
                    channel = _channel,
                    mobilePlatform = new MobilePlatform()
                    {
                        deviceType = _deviceType,
                        platformType = _platformType
                    },
                    screen = new Screen()
                    {
                        height = _height,
                        width = _width
                    }
                },

                execute = new Execute()
                {
                    mboxes = new List<Mbox>()
                    {
                        new Mbox()
                        {
                            name = _mbox,
                            index = 1,
                            profileParameters = new ProfileParameters()
                            {
                                version = _appVersion
                            }
                        }
                    }
                }
            };
        }
        
        /// <summary>
        /// Wraps the test token with listedActivitiesOnly set to true and a single preview index;
        /// activityIndex is a string and experienceIndex an int, as the model types require.
        /// </summary>
        public static QaMode CreateQAModeRequest(string testToken)
        {
            return new QaMode
            {
                token = testToken,
                listedActivitiesOnly = true,
                previewIndexes = new List<PreviewIndex>
                {
                    new PreviewIndex
                    {
                        activityIndex = "1",
                        experienceIndex = 1
                    }
                }
            };
        }
    }
}
