/*
 * Builds a string dictionary of identifying fields from a failed delivery-change web service
 * request and passes it, with the exception, to ExceptionHandler.Handle. HandleError is the entry
 * point: it calls GetDataDictionaryForType, which tests the requestType argument against a fixed
 * set of request types in order and casts jsonRequest.WebServiceRequest to the first match. Each
 * branch chooses its own keys, so the logged fields differ by request type. The class keeps no
 * state, so one instance can serve any number of calls.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO.Service.Helper
{
    public class DeliveryChangeServiceErrorHandler
    {
        /// <summary>
        /// The caller must pass the Type itself, such as typeof(DCOCancelRequest), as requestType,
        /// and it must match the runtime type of jsonRequest.WebServiceRequest. The dictionary is
        /// built first, so if building it throws, Handle is never reached.
        /// </summary>
        public void HandleError(Exception e, JsonRequest jsonRequest, Object requestType)
        {
            Dictionary<string, string> dataDictionary =GetDataDictionaryForType(jsonRequest, requestType);
            // Every call reports at ErrorStateEnum.Error with the fixed label "HandleError" and
            // the constant 16, whatever the request type.
            ExceptionHandler.Handle(
                e, dataDictionary, ErrorStateEnum.Error, "HandleError", 16);
        }

        private Dictionary<string, string> GetDataDictionaryForType(JsonRequest jsonRequest, Object requestType)
        {
            // Stays null when requestType matches none of the branches, and HandleError then
            // passes that null on to ExceptionHandler.Handle.
            Dictionary<string, string> dataDictionary = null;
            // requestType is declared as Object, so == here compares references. It matches only
            // when the argument is the Type instance, so passing a request object instead of its
            // type falls through every branch and returns null.
            if (requestType == typeof(AlternateAddressRequest))
            {
                // A direct cast: another runtime type throws InvalidCastException. A null
                // jsonRequest throws NullReferenceException on the property read, and a null
                // WebServiceRequest casts to null and then throws when its fields are read.
                AlternateAddressRequest requestObject = (AlternateAddressRequest)jsonRequest.WebServiceRequest;
                // Collection initializers call Add, which throws on a duplicate key, so the keys
                // within a branch must stay distinct. Null property values are stored as they are.
                dataDictionary = new Dictionary<string, string>
                {
                    {"Request Type", requestObject.RequestType},
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Info Notice", requestObject.InfoNotice},
                    {"Locale", requestObject.Locale}
                };
            }
            else if (requestType == typeof(DCOCancelRequest))
            {
                // The same fields as the alternate address branch, without Info Notice.
                DCOCancelRequest requestObject = (DCOCancelRequest)jsonRequest.WebServiceRequest;
                dataDictionary = new Dictionary<string, string>
                {
                    {"Request Type", requestObject.RequestType},
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Locale", requestObject.Locale}
                };
            }
            else if (requestType == typeof(CDWRequest))
            {
                // Logs Payment Type where other branches log Request Type.
                CDWRequest requestObject = (CDWRequest)jsonRequest.WebServiceRequest;
                dataDictionary = new Dictionary<string, string>
                {
                    {"Payment Type", requestObject.PaymentType},
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Locale", requestObject.Locale}
                };
            }
            else if (requestType == typeof(CancelDeliveryWindowRequest))
            {
                // When Request is not set, its RequestAction is logged as null.
                CancelDeliveryWindowRequest requestObject = (CancelDeliveryWindowRequest)jsonRequest.WebServiceRequest;
                dataDictionary = new Dictionary<string, string>
                {
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Locale", requestObject.Locale},
                    {"Request Action", requestObject.Request?.RequestAction}
                };
            }
            else if (requestType == typeof(SubmitDeliveryAlertsRequest))
            {
                SubmitDeliveryAlertsRequest requestObject = (SubmitDeliveryAlertsRequest)jsonRequest.WebServiceRequest;
                // The only branch without Locale. Its first key is the property name itself, not a
                // spaced label.
                dataDictionary = new Dictionary<string, string>
                {
                    {"ApplyToAllPackagesInShipment", requestObject.ApplyToAllPackagesInShipment},
                    {"Tracking Number", requestObject.TrackingNumber}
                };
            }
            else if (requestType == typeof(LeaveWithNeighborRequest))
            {
                // When NeighborAddress or its AddressInformation is not set, their fields are
                // logged as null.
                LeaveWithNeighborRequest requestObject = (LeaveWithNeighborRequest)jsonRequest.WebServiceRequest;
                dataDictionary = new Dictionary<string, string>
                {
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Locale", requestObject.Locale},
                    {"Neighbor Address", requestObject.NeighborAddress?.AddressInformation?.AddressLine1},
                    {"Neighbor City", requestObject.NeighborAddress?.AddressInformation?.City},
                    {"Neighbor Country", requestObject.NeighborAddress?.AddressInformation?.Country},
                };
            }
            else if (requestType == typeof(DCOWillCallRequest))
            {
                DCOWillCallRequest requestObject = (DCOWillCallRequest)jsonRequest.WebServiceRequest;
                // The only branch that logs both a payment type and a delivery date.
                dataDictionary = new Dictionary<string, string>
                {
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Payment Type", requestObject.PaymentType},
                    {"Locale", requestObject.Locale},
                    {"Delivery Date", requestObject.DeliveryDate},
                    {"InfoNotice", requestObject.InfoNotice},
                };
            }
            else if (requestType == typeof(DeliverToDALSALORRetailLocationRequest))
            {
                // LocationList is read as a single object whose Address fields are logged as null
                // when either is not set, and only its first address line is logged.
                DeliverToDALSALORRetailLocationRequest requestObject = (DeliverToDALSALORRetailLocationRequest)jsonRequest.WebServiceRequest;
                dataDictionary = new Dictionary<string, string>
                {
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Locale", requestObject.Locale},
                    {"InfoNotice", requestObject.InfoNotice},
                    {"Location Address", requestObject.LocationList?.Address?.AddressLine1},
                    {"Location City", requestObject.LocationList?.Address?.City},
                    {"Location StateProvince", requestObject.LocationList?.Address?.StateProvince},
                    {"Location Country", requestObject.LocationList?.Address?.Country},
                    {"Location Postal Code", requestObject.LocationList?.Address?.PostalCode},
                };
            }
            else if (requestType == typeof(ReturnToSenderRequest))
            {
                ReturnToSenderRequest requestObject = (ReturnToSenderRequest)jsonRequest.WebServiceRequest;
                dataDictionary = new Dictionary<string, string>
                {
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Locale", requestObject.Locale},
                    {"Return Reason", requestObject.ReturnReason},
                };
            }
            else if (requestType == typeof(SubmitDeliveryInstructionsRequest))
            {
                // DeliveryInstructions fields are logged as null when it is not set. Its key
                // spellings differ from the other branches, so searches on the logged keys must
                // match these exact strings.
                SubmitDeliveryInstructionsRequest requestObject = (SubmitDeliveryInstructionsRequest)jsonRequest.WebServiceRequest;
                dataDictionary = new Dictionary<string, string>
                {
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Locale", requestObject.Locale},
                    {"LEAVEATCODE", requestObject.DeliveryInstructions?.LeaveAtCode},
                    {"LeaveAtText", requestObject.DeliveryInstructions?.LeaveAtText},
                    {"ProcessEDN", requestObject.DeliveryInstructions?.ProcessEDN},
                    {"SecurityCode", requestObject.DeliveryInstructions?.SecurityCode},
                    {"DriverReleaseIndicator", requestObject.DeliveryInstructions?.DriverReleaseIndicator},

                };
            }
            else if (requestType == typeof(ReDeliverToMyAddressRequest))
            {
                ReDeliverToMyAddressRequest requestObject = (ReDeliverToMyAddressRequest)jsonRequest.WebServiceRequest;
                // Logs only the two fields that most branches share.
                dataDictionary = new Dictionary<string, string>
                {
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Locale", requestObject.Locale}

                };
            }
            else if (requestType == typeof(RescheduleDeliveryRequest))
            {
                RescheduleDeliveryRequest requestObject = (RescheduleDeliveryRequest)jsonRequest.WebServiceRequest;
                // Uses the same Delivery Date key as the will-call branch, so both land under one
                // logged key.
                dataDictionary = new Dictionary<string, string>
                {
                    {"Tracking Number", requestObject.TrackingNumber},
                    {"Locale", requestObject.Locale},
                    {"Delivery Date", requestObject.DeliveryDate}
                };
            }
            // Returns the dictionary built by the first matching branch. The checks are exact type
            // equality, so a requestType that is a subclass of a listed type matches none of them.
            return dataDictionary;
        }
    }
}
