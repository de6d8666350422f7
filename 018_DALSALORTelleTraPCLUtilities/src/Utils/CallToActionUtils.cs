/*
 * Classifies an incoming link into an IntentInformation. BuildIntentInformation copies the
 * Requester, loc and tracknum values through QueryString, then acts only when
 * ContainsEmailCallToAction finds a known scheme marker. An embedded return-to link is decoded and
 * classified instead, by recursion; otherwise the first matching scheme branch sets
 * CallToActionType, CallToAction and MemberStatus from the link's action-type parameters. Consumer
 * hub and MyChoice links go to BuildConsumerHubIntentInformation, which chooses from the tracking
 * number or a manage-preferences pattern, and links with no marker keep only the three copied
 * values.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.Common;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
	public class CallToActionUtils
	{
		/// <summary>
		/// url must not be null, since ContainsEmailCallToAction calls Contains on it directly;
		/// fields a branch does not set keep their defaults.
		/// </summary>
		public static IntentInformation BuildIntentInformation(string url)
		{
			var ii = new IntentInformation();
			// Each QueryString result is null when its key is absent, so these three values may
			// stay null.
			ii.Requester = QueryString(url, "Requester"); ;
			ii.Locale = QueryString(url, "loc");
			ii.TrackingNumber = QueryString(url, "tracknum");

			if (ContainsEmailCallToAction(url))
			{
				var returnTo = $"{EmailCallBackConstants.QUERY_PARAM_RETURN_TO}=";
				if (url.Contains(returnTo) && url.IndexOf(returnTo, StringComparison.InvariantCulture) <
                    (url.Length + returnTo.Length))
				{
					// The tail runs from just after the first return-to key to the end of the
					// link, later parameters included; e.g. with key R, a?R=abc&x=1 yields
					// abc&x=1.
					var urlReturnTo = url.Substring(url.IndexOf(returnTo,
                                                                StringComparison.InvariantCulture) +
                                                    returnTo.Length);
					if (!string.IsNullOrEmpty(urlReturnTo))
					{
						try
						{
							// Decoded once, then again if an encoded :// remains, which handles
							// double-encoded links: %253A%252F%252F becomes %3A%2F%2F, then ://.
							urlReturnTo = WebUtility.UrlDecode(urlReturnTo);
							if (urlReturnTo.Contains("%3A%2F%2F"))
							{
								urlReturnTo = WebUtility.UrlDecode(urlReturnTo);
							}
						}
						catch (Exception ex)
						{
							// On a decoding failure the raw or once-decoded tail is kept and still
							// used below.
							Logger.Error(ex.StackTrace);
						}

						if (!string.IsNullOrEmpty(urlReturnTo))
						{
							Logger.Debug("CTA rebuilt urlReturnTo" + urlReturnTo);
							// The nested link replaces everything read from the outer one,
							// including its Requester, loc and tracknum. Each level handles a
							// shorter string, since the tail is shorter than the link and URL
							// decoding never lengthens text, so the recursion ends.
							ii = BuildIntentInformation(urlReturnTo);
							Logger.Debug("CTA returned ii " + ii.CallToActionType);
							return ii;
						}
					}
				}

				// Branches are tested in this order, so a link containing several markers takes
				// the first one that matches.
				if (url.Contains(EmailCallBackConstants.OLD_TRACK_URL_SCHEME) ||
					url.Contains(EmailCallBackConstants.TRACK_URL_SCHEME))
				{
					ii.CallToActionType = CallToActionType.BILLP;
					ii.CallToAction = CallToAction.TRACK;

					// Requester is compared case-sensitively; a recognised action type further
					// down overrides the action chosen here.
					if (!string.IsNullOrWhiteSpace(ii.Requester))
					{
						if (ii.Requester.Equals(EmailCallBackConstants.QUERY_PARAM_REQUESTER_UPGRADE_SUREPORT))
							ii.CallToAction = CallToAction.UpgradeSurepost;
						else if (ii.Requester.Equals(EmailCallBackConstants.QUERY_PARAM_REQUESTER_DCR_OPTION))
							ii.CallToAction = CallToAction.DeliveryChangeRequest;
					}

					// The action type is upper-cased before the comparisons below; when it is
					// absent or unmatched, TRACK or the Requester-based action stands and
					// MemberStatus is not set.
					var actionType = QueryString(url, EmailCallBackConstants.QUERY_PARAM_MYCHOICE_ACTION_TYPE)?.ToUpper();
					if (!string.IsNullOrEmpty(actionType))
					{
						if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_ASR))
						{
							ii.CallToAction = CallToAction.Surepost;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_CHANGE_DELIVERY))
						{
							ii.CallToAction = CallToAction.UpdateDeliveryInstructions;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_RESCHEDULE_DELIVERY))
						{
							ii.CallToAction = CallToAction.Reschedule;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_HOLD_AT_DALSALOR))
						{
							ii.CallToAction = CallToAction.HoldDALSALOR;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_ASR))
						{
							ii.CallToAction = CallToAction.Surepost;
							ii.MemberStatus = MemberStatus.NonMember;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_CHANGE_DELIVERY))
						{
							ii.CallToAction = CallToAction.UpdateDeliveryInstructions;
							ii.MemberStatus = MemberStatus.NonMember;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_RESCHEDULE_DELIVERY))
						{
							ii.CallToAction = CallToAction.Reschedule;
							ii.MemberStatus = MemberStatus.NonMember;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_HOLD_AT_DALSALOR))
						{
							ii.CallToAction = CallToAction.HoldDALSALOR;
							ii.MemberStatus = MemberStatus.NonMember;
						}
					}
				}
				else if (url.Contains(EmailCallBackConstants.PLANNER_URL_SCHEME))
				{
					// Only CallToAction is set; CallToActionType keeps its default.
					ii.CallToAction = CallToAction.EInvite;
				}
				else if (url.Contains(EmailCallBackConstants.PREFERENCE_URL_SCHEME))
				{
					ii.CallToActionType = CallToActionType.MANAGE_PREFERENCES;
					
					// With no literal # the link is decoded once, so an encoded %23 becomes a #
					// that can be split on.
					if(!url.Contains("#"))
					{
						url = WebUtility.UrlDecode(url);
					}
					if (url.Contains("#"))
					{
						// Exactly one # is required, e.g. a#b#c splits into three parts and is
						// ignored; the fragment must equal a preference constant exactly or
						// CallToAction stays unset.
						string[] urlSplit = Regex.Split(url, "#");
						if (urlSplit.Length == 2)
						{
							if (urlSplit[1]
								.Equals(EmailCallBackConstants.QUERY_PARAM_PREFERENCE_ALERTS))
								ii.CallToAction = CallToAction.AlertPreferences;
							else if (urlSplit[1]
								.Equals(EmailCallBackConstants.QUERY_PARAM_PREFERENCE_SHIP_REL))
								ii.CallToAction = CallToAction.Surepost;
							else if (urlSplit[1]
								.Equals(EmailCallBackConstants.QUERY_PARAM_PREFERENCE_DELIVERY_OPTIONS))
								ii.CallToAction = CallToAction.DeliveryPreferences;
						}
					}
				}
				else if (url.Contains(EmailCallBackConstants.TRACKING_MY_CHOICE_URL_SCHEME))
                {
					ii.CallToActionType = CallToActionType.BILLP;
					// Unlike the track branch, this value is not upper-cased, so it must match the
					// constants in their exact case.
					var actionType = QueryString(url, EmailCallBackConstants.QUERY_PARAM_MYCHOICE_ACTION_TYPE);
					if (!string.IsNullOrEmpty(actionType))
					{
						if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_ASR))
						{
							ii.CallToAction = CallToAction.Surepost;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_CHANGE_DELIVERY))
						{
							ii.CallToAction = CallToAction.UpdateDeliveryInstructions;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_RESCHEDULE_DELIVERY))
						{
							ii.CallToAction = CallToAction.Reschedule;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_HOLD_AT_DALSALOR))
						{
							ii.CallToAction = CallToAction.HoldDALSALOR;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_ASR))
						{
							ii.CallToAction = CallToAction.Surepost;
							ii.MemberStatus = MemberStatus.NonMember;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_CHANGE_DELIVERY))
						{
							ii.CallToAction = CallToAction.UpdateDeliveryInstructions;
							ii.MemberStatus = MemberStatus.NonMember;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_RESCHEDULE_DELIVERY))
						{
							ii.CallToAction = CallToAction.Reschedule;
							ii.MemberStatus = MemberStatus.NonMember;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_HOLD_AT_DALSALOR))
						{
							ii.CallToAction = CallToAction.HoldDALSALOR;
							ii.MemberStatus = MemberStatus.NonMember;
						}
					}
				}
				else if (url.Contains(EmailCallBackConstants.MDOT_DOWNLOAD_APP_URL_SCHEME))
				{
					// CallToActionType is only set in the member change-delivery case with an
					// action path; the other actions leave it at its default.
					var actionType = QueryString(url, EmailCallBackConstants.QUERY_PARAM_MYCHOICE_ACTION_TYPE);
					if (!string.IsNullOrEmpty(actionType))
					{
						if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_ASR))
						{
							ii.CallToAction = CallToAction.Surepost;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_CHANGE_DELIVERY))
						{
							// A present path selects Reschedule or LeaveItWithNeighbor by the
							// _MEMBER_DAD and _MEMBER_LWN constants, and any other path leaves
							// CallToAction unset; with no path it falls back to
							// UpdateDeliveryInstructions.
							var actionSubType = QueryString(url, EmailCallBackConstants.QUERY_PARAM_MYCHOICE_ACTION_PATH)?.ToUpper();
							if (!string.IsNullOrEmpty(actionSubType))
							{
								ii.CallToActionType = CallToActionType.BILLP;
								if (actionSubType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_PATH_MEMBER_DAD))
								{
									ii.CallToAction = CallToAction.Reschedule;
									ii.MemberStatus = MemberStatus.Member;
								}
								else if (actionSubType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_PATH__MEMBER_LWN))
								{
									ii.CallToAction = CallToAction.LeaveItWithNeighbor;
									ii.MemberStatus = MemberStatus.Member;
								}
							}
							else
							{
								ii.CallToAction = CallToAction.UpdateDeliveryInstructions;
								ii.MemberStatus = MemberStatus.Member;
							}
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_RESCHEDULE_DELIVERY))
						{
							ii.CallToAction = CallToAction.Reschedule;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_MEMBER_HOLD_AT_DALSALOR))
						{
							ii.CallToAction = CallToAction.HoldDALSALOR;
							ii.MemberStatus = MemberStatus.Member;
						}
						else if (actionType.Equals(EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_ASR))
						{
							ii.CallToAction = CallToAction.Surepost;
							ii.MemberStatus = MemberStatus.NonMember;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_CHANGE_DELIVERY))
						{
							ii.CallToAction = CallToAction.UpdateDeliveryInstructions;
							ii.MemberStatus = MemberStatus.NonMember;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_RESCHEDULE_DELIVERY))
						{
							ii.CallToAction = CallToAction.Reschedule;
							ii.MemberStatus = MemberStatus.NonMember;
						}
						else if (actionType.Equals(
							EmailCallBackConstants.QUERY_PARAM_ACTION_TYPE_NON_MEMBER_HOLD_AT_DALSALOR))
						{
							ii.CallToAction = CallToAction.HoldDALSALOR;
							ii.MemberStatus = MemberStatus.NonMember;
						}
					}

					// Any non-empty accelerated-enrollment value replaces the action chosen above
					// with SAGAcceleratedEnrollment, while MemberStatus keeps its earlier value.
					actionType = QueryString(url, EmailCallBackConstants.QUERY_PARAM_ACCELERATED_ENROLLMENT_DONE);
					if (!string.IsNullOrEmpty(actionType))
                    {
						ii.CallToAction = CallToAction.SAGAcceleratedEnrollment;
					}
				}
				else if (url.Contains(EmailCallBackConstants.CONSUMERHUB_URL_SCHEME) || url.Contains(EmailCallBackConstants.DALSALOR_MYCHOICE_URL_SCHEME))
				{
                    // Passes the partly filled ii, whose tracknum value decides the outcome.
                    ii = BuildConsumerHubIntentInformation(ii, url);
				}
			}

			return ii;
		}

		/// <summary>
		/// Also callable directly, and a null ii gets a fresh object. A tracking number wins over
		/// the preferences pattern, which wins over the EInvite fallback; e.g. a link with
		/// tracknum=1Z gives BILLP and TRACK. The preferences constant is used as a regular
		/// expression, so its metacharacters are interpreted.
		/// </summary>
		public static IntentInformation BuildConsumerHubIntentInformation(IntentInformation ii, string url)
        {
			if(ii == null)
            {
				ii = new IntentInformation();
			}
			if (!string.IsNullOrEmpty(ii.TrackingNumber))
			{
				ii.CallToActionType = CallToActionType.BILLP;
				ii.CallToAction = CallToAction.TRACK;
			}
			else if (!string.IsNullOrEmpty(url) && Regex.Match(url, EmailCallBackConstants.QUERY_PARAM_MANAGE_PREFERENCES).Success)
            {
				ii.CallToActionType = CallToActionType.MANAGE_PREFERENCES;
			}
			else
            {
				ii.CallToAction = CallToAction.EInvite;
			}

			return ii;
		}

		/// <summary>
		/// Returns the text between the first param= and the next &amp; or the end of the string;
		/// e.g. for a?loc=en&amp;tracknum=1Z and loc it returns en, and for x=1&amp;x=2 and x it
		/// returns 1. It returns null when the string is null or lacks param=, and an empty string
		/// for loc=&amp;. The key is found by substring and split as a regular expression, and any
		/// # fragment is kept, so loc=en#x gives en#x.
		/// </summary>
		public static string QueryString(string queryString, string param)
		{
			Logger.Debug("CTA query string: " + queryString);

			string finishedParam = null;
			if (queryString != null && queryString.Contains(param + "="))
			{
				Logger.Debug("CTA contains param " + param);
				var stage1 =
					Regex.Split(queryString, param + "=");
				if (stage1[1].Contains("&"))
				{
					Logger.Debug("CTA contains a & " + stage1[1]);
					finishedParam =
						stage1[1].Substring(0,
										   stage1[1].IndexOf("&", System.StringComparison.InvariantCulture));
				}
				else
				{
					Logger.Debug("CTA does not contains a & " + stage1[1]);
					finishedParam = stage1[1];
				}
			}

			return finishedParam;
		}

		/// <summary>
		/// True when any of the ten scheme markers appears anywhere in the link; the two login
		/// markers have no branch in BuildIntentInformation, so such links get only the return-to
		/// handling and the copied values.
		/// </summary>
		private static bool ContainsEmailCallToAction(string ctaUrl)
		{
			if (ctaUrl.Contains(EmailCallBackConstants.OLD_TRACK_URL_SCHEME)
				|| ctaUrl.Contains(EmailCallBackConstants.TRACK_URL_SCHEME)
				|| ctaUrl.Contains(EmailCallBackConstants.TRACKING_MY_CHOICE_URL_SCHEME)
				|| ctaUrl.Contains(EmailCallBackConstants.PREFERENCE_URL_SCHEME)
				|| ctaUrl.Contains(EmailCallBackConstants.PLANNER_URL_SCHEME)
				|| ctaUrl.Contains(EmailCallBackConstants.OLD_LOGIN_URL_SCHEME)
				|| ctaUrl.Contains(EmailCallBackConstants.LOGIN_URL_SCHEME)
				|| ctaUrl.Contains(EmailCallBackConstants.MDOT_DOWNLOAD_APP_URL_SCHEME)
				|| ctaUrl.Contains(EmailCallBackConstants.CONSUMERHUB_URL_SCHEME)
				|| ctaUrl.Contains(EmailCallBackConstants.DALSALOR_MYCHOICE_URL_SCHEME))
			{
				return true;
			}

			return false;
		}
	}
}
