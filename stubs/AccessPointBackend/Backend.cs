// Stand-in for the Access Point backend, which can't be had here: an HTTP listener on loopback that
// serves what 011/012 call:
//  - the REST API: POST of JSON to /accesspoint/v1/... (the paths of 011's APIPath.xml), answered
//    from the State with 011's response models; errors are non-2xx {"errors":[{"code","message"}]};
//    a disabled device gets 70013 on every call. A HEAD of any address answers 200 (reachability);
//  - the XOLT SOAP service at /xolt/accesspoint: ScanRequest by EventType (XD drop-off, ZP driver
//    delivery, 2W pickup, ZO return to carrier, 5D/8I/8J cancels) and GetPackageInfoRequest; a
//    refused scan is a SOAP fault with <detail><Errors><ErrorDetail><Code>;
//  - the licensing service (/licensing/...): it always refuses; no request, setting or seed changes that;
//  - the log upload: POST /logs/upload?fileName=NAME with the file's bytes, kept in UploadedLogs.
// Start(port) (0 picks a free port) serves until Dispose; Program runs it from the command line.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using Newtonsoft.Json;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using Soap = DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using SoapErrors = DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using LicenceAgreement = DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.LicenceAgreement;
using AccessLicense = DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.AccessLicenseNumber;

namespace AccessPointBackend
{
    public class Backend : IDisposable
    {
        public const int DefaultPort = 5090;
        const string DateFormat = "MM/dd/yyyy HH:mm:ss";
        const int PageSize = 50;

        HttpListener listener;

        public Backend(State state)
        {
            State = state;
        }

        public State State { get; }

        public int Port { get; private set; }

        public string BaseUrl => "http://127.0.0.1:" + Port;

        public static Backend Start(int port = DefaultPort, string seed = null) =>
            new Backend(State.Load(seed ?? State.DefaultSeed)).Listen(port);

        public Backend Listen(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            Task.Run(Loop);
            return this;
        }

        async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Serve(context));
            }
        }

        void Serve(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                var request = context.Request;
                if (request.HttpMethod == "HEAD")
                {
                    response.StatusCode = 200;
                    return;
                }
                byte[] body;
                using (var buffer = new MemoryStream())
                {
                    request.InputStream.CopyTo(buffer);
                    body = buffer.ToArray();
                }
                string path = request.Url.AbsolutePath.TrimEnd('/');
                Answer answer;
                lock (State)
                {
                    if (path == "/logs/upload")
                        answer = UploadLog(request.QueryString["fileName"], body);
                    else if (path.StartsWith("/licensing/"))
                        answer = RefuseLicence(path);
                    else if (path == "/xolt/accesspoint")
                        answer = Xolt(Encoding.UTF8.GetString(body));
                    else
                        answer = Rest(path, Encoding.UTF8.GetString(body));
                }
                response.StatusCode = answer.Status;
                response.ContentType = answer.ContentType;
                var bytes = Encoding.UTF8.GetBytes(answer.Body);
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                response.StatusCode = 500;
            }
            finally
            {
                try { response.Close(); } catch (Exception) { }
            }
        }

        class Answer
        {
            public int Status = 200;
            public string ContentType = "application/json";
            public string Body = "{}";
        }

        static Answer Json(object value) => new Answer { Body = JsonConvert.SerializeObject(value) };

        static Answer Error(int status, string code, string message) =>
            new Answer { Status = status, Body = JsonConvert.SerializeObject(new ApiErrorResponse { Errors = { new Error { Code = code, Message = message } } }) };

        static string Now => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture);

        Answer UploadLog(string fileName, byte[] body)
        {
            if (string.IsNullOrEmpty(fileName))
                return Error(400, "10001", "fileName is missing");
            State.UploadedLogs[fileName] = body;
            return new Answer();
        }

        // The licensing service grants no access licence to anyone.
        static Answer RefuseLicence(string path)
        {
            const string reason = "The licensing service grants no access licence.";
            if (path.EndsWith("/agreement"))
                return new Answer { ContentType = "application/xml", Body = Xml(new LicenceAgreement.AccessLicenseAgreementResponse { Response = new LicenceAgreement.Response { ResponseStatusCode = "0", ResponseStatusDescription = reason } }) };
            if (path.EndsWith("/accesslicense"))
                return new Answer { ContentType = "application/xml", Body = Xml(new AccessLicense.AccessLicenseResponse { Response = new AccessLicense.Response { ResponseStatusCode = "0", ResponseStatusDescription = reason } }) };
            return Error(403, "250002", reason);
        }

        #region REST

        Answer Rest(string path, string body)
        {
            var device = JsonConvert.DeserializeAnonymousType(body, new { deviceID = "", accessPointID = "" });
            if (device?.deviceID != null && State.DisabledDevices.Contains(device.deviceID))
                return Error(401, "70013", "The device could not be authenticated");
            if (device?.accessPointID != null && device.accessPointID != State.AccessPointID)
                return Error(400, "70002", "Unknown access point " + device.accessPointID);
            switch (path)
            {
                case "/accesspoint/v1/inventory/packagevisibility": return PackageVisibility(JsonConvert.DeserializeObject<PackageVisibilityRequest>(body));
                case "/accesspoint/v1/accesspoint/view": return ViewAccessPoint();
                case "/accesspoint/v1/shipper": return Json(new ShipperResponse { Response = new ShipperResponseData { CurrentLocalDateTime = Now, ShippersList = State.Shippers } });
                case "/accesspoint/v1/returns/shipper": State.ReturnsShipper.CurrentLocalDateTime = Now; return Json(new GetConsolidatedReturnsShipperResponse { Response = State.ReturnsShipper });
                case "/accesspoint/v1/commercialinvoice": return CommercialInvoice(JsonConvert.DeserializeObject<CommercialInvoiceRequiredRequest>(body));
                case "/accesspoint/v1/smartpickup/indicator":
                    // A pickup is scheduled while packages wait for the carrier.
                    return Json(new PickupScheduledStatusResponse { Response = new PickupScheduledStatusResponseData { PickupScheduled = State.Packages.Any(x => x.Status == "READY_FOR_DALSALOR_PICKUP") ? "true" : "false" } });
                case "/accesspoint/v1/message/retrieve": return RetrieveMessages(JsonConvert.DeserializeObject<RetrieveMessagesRequest>(body));
                case "/accesspoint/v1/message/read": return ReadMessage(JsonConvert.DeserializeObject<ReadMessageRequest>(body));
                case "/accesspoint/v1/inventory/shelflocation": return ShelfLocation(JsonConvert.DeserializeObject<UpdateShelfLocationRequest>(body));
                case "/accesspoint/v1/inventory/searchpackage": return SearchPackage(JsonConvert.DeserializeObject<SearchPackageRequest>(body));
                case "/accesspoint/v1/mychoice/enrollment": return Enroll(JsonConvert.DeserializeObject<MyChoiceEnrollmentRequestRoot>(body));
                case "/accesspoint/v1/receipt": return Receipt(JsonConvert.DeserializeObject<ReceiptRequest>(body));
                case "/accesspoint/v1/shippingticket/rerate": return ReRate(JsonConvert.DeserializeObject<ReRateRequest>(body));
                case "/accesspoint/v1/labelless/rate": return LabellessRate(JsonConvert.DeserializeObject<RateRequest>(body));
                case "/accesspoint/v1/returns/consolidatedreturn": return ConsolidateReturn(JsonConvert.DeserializeObject<ConsolidateReturnRequest>(body));
                case "/accesspoint/v1/returns/sendscan": return SendScan(JsonConvert.DeserializeObject<SendScanRequest>(body));
                case "/accesspoint/v1/returns/cartonstatus": return Json(new CartonStatusResponse { Response = new CartonStatusResponseData { DroppedOffTime = Now, cartonList = CartonStatuses() } });
                case "/accesspoint/v1/device/commission": return CommissionDevice(JsonConvert.DeserializeObject<CommissionDeviceRequest>(body));
                default: return Error(404, "10404", "No service at " + path);
            }
        }

        static readonly string[] VisibilityQueries = { "DISPOSSESSIONS", "INBOUND", "READY_FOR_CONSIGNEE_PICKUP", "READY_FOR_DALSALOR_PICKUP", "DROP_OFF" };

        /// <summary>
        /// The packages of a query changed after the request's update id (all of them on a full
        /// download), a page at a time; the answer's update id is where the next request goes on.
        /// DROP_OFF is today's drop-offs, always whole, and READY_FOR_DALSALOR_PICKUP leaves them out.
        /// </summary>
        Answer PackageVisibility(PackageVisibilityRequest request)
        {
            if (!VisibilityQueries.Contains(request.QueryType))
                return Error(400, "70100", "Invalid queryType " + request.QueryType);
            long after = long.TryParse(request.RequestUpdateID, out long id) ? id : 0;
            var matching = request.QueryType == "DROP_OFF"
                ? State.Packages.Where(x => x.DroppedOff?.Date == DateTime.Today && x.Status == "READY_FOR_DALSALOR_PICKUP").ToList()
                : State.Packages.Where(x => x.UpdateId > after && x.Status == (request.QueryType == "DISPOSSESSIONS" ? "DISPOSSESSION" : request.QueryType) && (request.QueryType != "READY_FOR_DALSALOR_PICKUP" || x.DroppedOff?.Date != DateTime.Today)).OrderBy(x => x.UpdateId).ToList();
            var page = request.QueryType == "DROP_OFF" ? matching : matching.Take(PageSize).ToList();
            bool more = page.Count < matching.Count;
            return Json(new PackageVisibilityResponse
            {
                Response = new PackageVisibilityResponseData
                {
                    CurrentLocalDateTime = Now,
                    PackageDetailsList = page.Select(Details).ToList(),
                    TotalNumberOfPackages = matching.Count,
                    AreMorePackagesAvailable = more,
                    RequestUpdateID = (more ? page.Last().UpdateId : State.UpdateCounter).ToString(CultureInfo.InvariantCulture)
                }
            });
        }

        PackageDetails Details(Package package) => new PackageDetails
        {
            TrackingNumber = package.TrackingNumber,
            ConsigneeName = package.ConsigneeName,
            ShipperName = package.ShipperName,
            ShelfLocation = package.ShelfLocation,
            PackageUpdateID = package.UpdateId.ToString(CultureInfo.InvariantCulture),
            PackageStatus = package.Status,
            PackageType = package.PackageType,
            AdultSignatureIndicator = package.AdultSignature,
            MoniesDue = package.MoniesDue,
            LastCollectionDate = DateTime.Today.AddDays(package.CollectWithinDays).ToString("yyyyMMdd"),
            PackageScanDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
            InboundCarrierInformation = new CarrierInformation { CarrierID = package.CarrierID, DropOffIndicator = true, Status = true }
        };

        Answer ViewAccessPoint()
        {
            State.Profile.CurrentLocalDateTime = Now;
            return Json(new ViewAccessPoinResponse { Response = State.Profile });
        }

        Answer CommercialInvoice(CommercialInvoiceRequiredRequest request)
        {
            var package = Find(request.TrackingNumber);
            return Json(new CommercialInvoiceRequiredResponse { Response = new CommercialInvoiceResponseData { CurrentLocalDateTime = Now, CommercialInvoiceIndication = package?.CommercialInvoice ?? false } });
        }

        Answer RetrieveMessages(RetrieveMessagesRequest request)
        {
            long after = long.TryParse(request.RequestUpdateID, out long id) ? id : 0;
            var messages = State.Messages.Where(x => x.UpdateId > after && x.Created.AddDays(x.ExpiresInDays) > DateTime.Now).ToList();
            return Json(new RetrieveMessagesResponse
            {
                Response = new RetrieveMessagesResponseData
                {
                    CurrentLocalDateTime = Now,
                    RequestUpdateID = State.UpdateCounter.ToString(CultureInfo.InvariantCulture),
                    MessageDetailsList = messages.Select(x => new MessageDetails
                    {
                        MsgId = x.MsgId,
                        SubjectText = x.Subject,
                        MsgContent = x.Content,
                        MsgCategory = x.Category,
                        MsgReadInd = x.Read,
                        AccessPointID = State.AccessPointID,
                        MsgExpiryDate = x.Created.AddDays(x.ExpiresInDays).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                        CreatedTimestamp = x.Created.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                    }).ToList()
                }
            });
        }

        Answer ReadMessage(ReadMessageRequest request)
        {
            var message = State.Messages.FirstOrDefault(x => x.MsgId == request.MsgId);
            if (message == null)
                return Error(400, "70200", "Unknown message " + request.MsgId);
            bool read = request.MsgReadInd == "1" || string.Equals(request.MsgReadInd, "true", StringComparison.OrdinalIgnoreCase) || request.MsgReadInd == "Y";
            if (message.Read != read)
            {
                message.Read = read;
                message.UpdateId = State.Touch();
            }
            return Json(new ReadMessageResponse { Response = new ReadMessageResponseData { CurrentLocalDateTime = Now } });
        }

        Answer ShelfLocation(UpdateShelfLocationRequest request)
        {
            var package = Find(request.TrackingNumber);
            if (package == null || package.Status == "DISPOSSESSION")
                return Error(400, "70300", "Package " + request.TrackingNumber + " is not in this access point's inventory");
            package.ShelfLocation = request.ShelfLocation;
            package.UpdateId = State.Touch();
            return Json(new UpdateShelfLocationResponse { Response = new UpdateShelfLocationResponseData { CurrentLocalDateTime = Now, Status = "SUCCESS" } });
        }

        /// <summary>
        /// By tracking number (an unknown one answers INVALID) or by consignee name (its packages
        /// at this access point).
        /// </summary>
        Answer SearchPackage(SearchPackageRequest request)
        {
            var found = new System.Collections.Generic.List<PackageDetails>();
            foreach (var value in request.SearchValuesList ?? new System.Collections.Generic.List<SearchValue>())
            {
                if (!string.IsNullOrEmpty(value.PackageTrackingNo))
                {
                    var package = Find(value.PackageTrackingNo);
                    found.Add(package != null ? Details(package) : new PackageDetails { TrackingNumber = value.PackageTrackingNo, PackageStatus = "INVALID" });
                }
                else if (!string.IsNullOrEmpty(value.ConsigneeName))
                {
                    found.AddRange(State.Packages.Where(x => x.Status != "DISPOSSESSION" && x.ConsigneeName != null
                        && x.ConsigneeName.IndexOf(value.ConsigneeName, StringComparison.OrdinalIgnoreCase) >= 0).Select(Details));
                }
            }
            return Json(new SearchPackageResponse { Response = new SearchPackageResponseData { CurrentLocalDateTime = Now, PackageVisibilityList = found } });
        }

        Answer Enroll(MyChoiceEnrollmentRequestRoot request)
        {
            if (string.IsNullOrEmpty(request.ConsigneeEmailAddress) || !request.ConsigneeEmailAddress.Contains("@"))
                return Error(400, "70400", "A valid e-mail address is required");
            State.Enrollments.Add(request);
            return Json(new MyChoiceEnrollmentResponseRoot { Response = new MyChoiceEnrollmentResponseData { CurrentLocalDateTime = Now } });
        }

        bool Enrolled(string consignee) =>
            State.Enrollments.Any(x => string.Equals((x.ConsigneeFirstName + " " + x.ConsigneeLastName).Trim(), consignee, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// The receipt of the packages as a label (base64 ZPL) for print; e-mail and SMS receipts
        /// are kept as sent.
        /// </summary>
        Answer Receipt(ReceiptRequest request)
        {
            var numbers = (request.TrackingInfoList ?? new System.Collections.Generic.List<TrackingInfo>()).Select(x => x.TrackingNumber).ToList();
            numbers.AddRange(request.RmaNumberList ?? new System.Collections.Generic.List<string>());
            if (numbers.Count == 0)
                return Error(400, "70500", "No packages for the receipt");
            if (request.RequestType == "EMAIL" && string.IsNullOrEmpty(request.EmailAddress) || request.RequestType == "SMS" && string.IsNullOrEmpty(request.PhoneNumber))
                return Error(400, "70501", "No address for the receipt");
            State.Receipts.Add(request);
            var zpl = new StringBuilder("^XA^CF0,30^FO20,20^FD" + State.Profile.BusinessName + " " + State.AccessPointID + "^FS");
            zpl.Append("^FO20,60^FD" + request.ServiceType + " " + request.RequestedDate + "^FS");
            for (int i = 0; i < numbers.Count; i++)
                zpl.Append("^FO20," + (100 + 40 * i) + "^FD" + numbers[i] + "^FS");
            zpl.Append("^XZ");
            return Json(new ReceiptsResponse
            {
                Response = new ReceiptResponseData
                {
                    AccessPointID = State.AccessPointID,
                    AccessPointName = State.Profile.BusinessName,
                    CurrentLocalDateTime = Now,
                    ReceiptTransID = State.Receipts.Count.ToString(CultureInfo.InvariantCulture),
                    ServicePerformed = request.ServiceType,
                    ReceiptContent = Convert.ToBase64String(Encoding.UTF8.GetBytes(zpl.ToString()))
                }
            });
        }

        Answer ReRate(ReRateRequest request)
        {
            var ticket = State.ShippingTickets.FirstOrDefault(x => string.Equals(x.ShippingTicketID, request.ShippingTicketID, StringComparison.OrdinalIgnoreCase));
            if (ticket == null)
                return Error(400, "70600", "Unknown shipping ticket " + request.ShippingTicketID);
            return Json(new ReRateResponse
            {
                Errors = new System.Collections.Generic.List<Error>(),
                Response = new ReRateResponseData
                {
                    CurrentLocalDateTime = Now,
                    NumberOfPackages = ticket.TrackingNumbers.Count,
                    Packages = ticket.TrackingNumbers.Select((x, i) => new PackageInformation { PackageInternalID = (i + 1).ToString(CultureInfo.InvariantCulture), TrackingNumber = x, LeadPackageIndicator = i == 0, PackageWeight = "1.0", PackageWeightUOM = "LBS" }).ToList(),
                    MoniesDue = new MoniesDue { Type = "PayAtStore", Amount = ticket.Amount, Currency = State.Currency, Date = DateTime.Today.ToString("yyyyMMdd") }
                }
            });
        }

        Answer LabellessRate(RateRequest request)
        {
            string account = request.Shipper?.AccountNumber;
            if (account == null || !State.LabellessRates.TryGetValue(account, out double amount))
                return Error(400, "70700", "No rate for shipper " + account);
            return Json(new RateResponse { Response = new RateResponseData { CurrentLocalDateTime = Now, MoniesDue = new MoniesDue { Type = "PayAtStore", Amount = amount, Currency = State.Currency } } });
        }

        /// <summary>
        /// RMA_VALIDATION looks the RMA up, RMA_ACCEPTED puts it in the open carton of its sort
        /// type, VOID_RMA takes it out again, CARTON_CLOSE closes a carton with its weight and gives
        /// its label.
        /// </summary>
        Answer ConsolidateReturn(ConsolidateReturnRequest request)
        {
            var data = new ConsolidateReturnResponseData { DroppedOffTime = Now };
            if (request.RequestType == "CARTON_CLOSE")
            {
                var carton = State.Cartons.FirstOrDefault(x => x.CartonID == request.CartonID && !x.Closed)
                    ?? State.Cartons.FirstOrDefault(x => !x.Closed && x.CartonSortType == request.CartonSortType);
                if (carton == null)
                    return Error(400, "70810", "No open carton to close");
                carton.Closed = true;
                carton.Weight = request.CartonWeight;
                // The returns not picked for the bag stay in an open carton of the same sort type.
                var left = State.Rmas.Where(r => r.CartonID == carton.CartonID && request.RmaIdList != null && request.RmaIdList.Count > 0 && !request.RmaIdList.Contains(r.RmaID)).ToList();
                if (left.Count > 0)
                {
                    var open = new Carton { CartonID = State.Cartons.Count + 1, CartonSortType = carton.CartonSortType };
                    State.Cartons.Add(open);
                    left.ForEach(r => r.CartonID = open.CartonID);
                }
                data.CartonID = carton.CartonID.ToString(CultureInfo.InvariantCulture);
                data.CartonLabelFormat = "ZPL";
                data.CartonLabelImage = Label("CARTON " + carton.CartonID + " " + carton.Weight.ToString(CultureInfo.InvariantCulture) + " " + request.CartonWeightUOM);
                data.CartonStatus = CartonStatuses();
                return Json(new ConsolidateReturnResponse { ResponseData = data });
            }
            string id = request.RmaId ?? request.RMADetail?.RmaId ?? request.ScanContents;
            var rma = State.Rmas.FirstOrDefault(x => string.Equals(x.RmaID, id, StringComparison.OrdinalIgnoreCase) || string.Equals(x.TrackingNumber, id, StringComparison.OrdinalIgnoreCase));
            if (rma == null)
                return Error(400, "70800", "Unknown RMA " + id);
            switch (request.RequestType)
            {
                case "RMA_VALIDATION":
                    if (rma.CartonID != null)
                        return Error(400, "70801", "RMA " + rma.RmaID + " is already accepted");
                    break;
                case "RMA_ACCEPTED":
                    if (rma.CartonID == null)
                    {
                        var carton = State.Cartons.FirstOrDefault(x => !x.Closed && x.CartonSortType == rma.CartonSortType);
                        if (carton == null)
                            State.Cartons.Add(carton = new Carton { CartonID = State.Cartons.Count + 1, CartonSortType = rma.CartonSortType });
                        rma.CartonID = carton.CartonID;
                        rma.AlternateTrackingNumber = request.AlternateTrackingNumber;
                    }
                    data.CartonID = rma.CartonID.Value.ToString(CultureInfo.InvariantCulture);
                    break;
                case "VOID_RMA":
                    if (rma.CartonID == null)
                        return Error(400, "70802", "RMA " + rma.RmaID + " is not accepted");
                    rma.CartonID = null;
                    rma.Scanned = false;
                    break;
                default:
                    return Error(400, "70803", "Invalid requestType " + request.RequestType);
            }
            data.RMADetail = RmaDetail(rma, request.PrintIndicator || request.RePrintIndicator);
            data.CartonStatus = CartonStatuses();
            return Json(new ConsolidateReturnResponse { ResponseData = data });
        }

        RMADetail RmaDetail(Rma rma, bool label) => new RMADetail
        {
            RmaId = rma.RmaID,
            TrackingNumber = rma.TrackingNumber,
            AlternateTrackingNumber = rma.AlternateTrackingNumber,
            CartonSortType = rma.CartonSortType,
            ReturnCenterName = rma.ReturnCenterName,
            ReceptionDate = Now,
            LabelFormat = label ? "ZPL" : null,
            LabelImage = label ? Label("RMA " + rma.RmaID + " " + rma.TrackingNumber) : null
        };

        System.Collections.Generic.List<CartonStatus> CartonStatuses() => State.Cartons.Where(x => !x.Closed).Select(x => new CartonStatus
        {
            CartonSortType = x.CartonSortType,
            CloseIndicator = x.Closed ? "true" : "false",
            RmaIdList = State.Rmas.Where(r => r.CartonID == x.CartonID).Select(r => RmaDetail(r, false)).ToList()
        }).ToList();

        Answer SendScan(SendScanRequest request)
        {
            var rma = State.Rmas.FirstOrDefault(x => string.Equals(x.TrackingNumber, request.TrackingNumber, StringComparison.OrdinalIgnoreCase) || string.Equals(x.RmaID, request.TrackingNumber, StringComparison.OrdinalIgnoreCase));
            if (rma == null)
                return Error(400, "70800", "Unknown return " + request.TrackingNumber);
            if (rma.Scanned)
                return Error(400, "70022", "The return " + request.TrackingNumber + " is already scanned");
            rma.Scanned = true;
            return Json(new SendScanResponse { Response = new SendScanResponseData { CurrentLocalDateTime = Now, Type = request.Event, OutboundCarrierID = "DALSALOR" } });
        }

        Answer CommissionDevice(CommissionDeviceRequest request)
        {
            if (string.IsNullOrEmpty(request.SerialNumber))
                return Error(400, "70900", "The device serial number is missing");
            string deviceId = "D" + request.SerialNumber;
            if (!State.CommissionedDevices.Contains(deviceId))
                State.CommissionedDevices.Add(deviceId);
            return Json(new CommissionDeviceResponse { Response = new CommissionDeviceResponseData { CurrentLocalDateTime = Now, DeviceID = deviceId } });
        }

        #endregion

        #region XOLT SOAP

        Answer Xolt(string envelope)
        {
            var body = XDocument.Parse(envelope).Descendants(XNamespace.Get("http://schemas.xmlsoap.org/soap/envelope/") + "Body").First().Elements().First();
            if (body.Name.LocalName == "GetPackageInfoRequest")
            {
                var request = FromXml<Soap.GetPackageInfoRequest>(body);
                var eatn = State.Eatns.FirstOrDefault(x => string.Equals(x.Code, request.GetPackageInfoDetail?.ElectronicATN, StringComparison.OrdinalIgnoreCase));
                if (eatn == null)
                    return Fault("120300", "Unknown electronic ATN " + request.GetPackageInfoDetail?.ElectronicATN);
                return Soap(new Soap.GetPackageInfoResponse
                {
                    Response = Success(),
                    PackageInfo = eatn.TrackingNumbers.Select(x => new Soap.PackageInfoType
                    {
                        TrackingNumber = new[] { new Soap.TrackingNumberType { Value = x } },
                        Weight = new Soap.WeightType { UOM = "LBS", Weight = "1.0" },
                        Dimension = new Soap.DimensionType { UOM = "IN", Length = "10", Width = "8", Height = "4" }
                    }).ToArray()
                });
            }
            if (body.Name.LocalName != "ScanRequest")
                return Fault("120001", "Unknown request " + body.Name.LocalName);
            return Scan(FromXml<Soap.ScanRequest>(body).ScanDetails);
        }

        /// <summary>
        /// A scan changes the package's status: a drop-off (XD) makes it ready for the carrier, a
        /// driver delivery (ZP) puts it in the inventory for the consignee, a pickup (2W) or a
        /// return to the carrier (ZO) takes it out, a cancel (5D, 8I, 8J) reverts the last change.
        /// </summary>
        Answer Scan(Soap.ScanDetailsType scan)
        {
            string number = scan?.TrackingNumber?.FirstOrDefault()?.Value
                ?? scan?.ElectronicATN
                ?? scan?.PackageInfo?.FirstOrDefault()?.StickerNumber
                ?? scan?.PackageInfo?.FirstOrDefault()?.TrackingNumber?.FirstOrDefault()?.Value
                ?? scan?.ID?.FirstOrDefault(x => x.Type != "01")?.Value;
            // A labelless return to print comes without a package: its number is made here, on the
            // shipper's account, and the drop-off below gives it its label.
            if (string.IsNullOrEmpty(number) && scan?.ShipperInfo?.ShipperInformation != null && scan.PrintIndicator == "Y")
                number = TrackingNumber(scan.ShipperInfo.ShipperInformation.AccountNumber + "90" + (State.Packages.Count + 1).ToString("D7", CultureInfo.InvariantCulture));
            if (string.IsNullOrEmpty(number))
                return Fault("120100", "No package in the scan");
            var package = Find(number);
            var response = new Soap.ScanResponse { Response = Success() };
            switch (scan.EventType)
            {
                case "XD":
                    var shipped = (scan.PackageInfo ?? new Soap.PackageInfoType[0]).SelectMany(x => x.TrackingNumber ?? new Soap.TrackingNumberType[0]).Select(x => x.Value).ToList();
                    if (shipped.Count == 0)
                        shipped.Add(number);
                    foreach (var each in shipped)
                    {
                        var dropped = Find(each);
                        if (dropped != null && dropped.Status == "READY_FOR_DALSALOR_PICKUP")
                            return Fault("80092", "Package " + each + " is already dropped off here");
                        if (dropped != null && dropped.Status == "DISPOSSESSION")
                            return Fault("80094", "Package " + each + " was delivered before");
                    }
                    foreach (var each in shipped)
                    {
                        var dropped = Find(each) ?? Add(each, "DROP_OFF");
                        Change(dropped, "READY_FOR_DALSALOR_PICKUP");
                        dropped.DroppedOff = DateTime.Now;
                    }
                    response.ScheduledPickupDate = new Soap.DateTimeType { Date = DateTime.Today.AddDays(1).ToString("yyyyMMdd") };
                    // Each package comes back under the ID it was sent with, with its label.
                    response.PackageInfo = shipped.Select(x => new Soap.PackageInfoType { ID = scan.PackageInfo?.FirstOrDefault(p => p.TrackingNumber?.Any(t => t.Value == x) == true)?.ID, TrackingNumber = new[] { new Soap.TrackingNumberType { Value = x } }, LabelImage = Label("DROP-OFF " + x) }).ToArray();
                    break;
                case "ZP":
                    if (package == null)
                        return Fault("120101", "Unknown package " + number);
                    if (package.Status != "INBOUND")
                        return Fault("120102", "Package " + number + " is not on its way to this access point");
                    Change(package, "READY_FOR_CONSIGNEE_PICKUP");
                    package.ShelfLocation = scan.ShelfLocation ?? package.ShelfLocation;
                    break;
                case "2W":
                    if (package == null)
                        return Fault("120101", "Unknown package " + number);
                    if (package.Status != "READY_FOR_CONSIGNEE_PICKUP")
                        return Fault("120103", "Package " + number + " is not waiting for its consignee");
                    Change(package, "DISPOSSESSION");
                    if (!string.IsNullOrEmpty(package.MyChoiceEligibility) && !Enrolled(package.ConsigneeName))
                    {
                        response.MyChoiceEligibility = package.MyChoiceEligibility;
                        var address = State.Profile.AddressInformation;
                        response.ConsigneeInfo = new Soap.CustomerInfoType
                        {
                            CustomerName = package.ConsigneeName,
                            CustomerAddress = new Soap.AddressType
                            {
                                AddressLine = new[] { address.AddressLine1 },
                                City = address.City,
                                PrimaryPostalCode = address.PrimaryPostalCode,
                                StateProvinceCode = address.State,
                                CountryCode = address.Country,
                                Location = new[]
                                {
                                    new Soap.LocationType { Type = "04", Value = address.GeoLatitude.ToString(CultureInfo.InvariantCulture) },
                                    new Soap.LocationType { Type = "03", Value = address.GeoLongitude.ToString(CultureInfo.InvariantCulture) }
                                }
                            }
                        };
                    }
                    break;
                case "ZO":
                    if (package == null)
                        return Fault("120101", "Unknown package " + number);
                    if (package.Status == "DISPOSSESSION")
                        return Fault("120104", "Package " + number + " has left the access point");
                    Change(package, "DISPOSSESSION");
                    break;
                case "5D":
                case "8I":
                case "8J":
                    // A cancel undoes the scan it names, from the package's status now: a dropped-off
                    // package was not at the access point before; a collected or refused one waits
                    // for its consignee again.
                    var undone = scan.EventType == "5D" ? "READY_FOR_DALSALOR_PICKUP" : "DISPOSSESSION";
                    if (package == null || package.Status != undone)
                        return Fault("120105", "Nothing to cancel for " + number);
                    Change(package, scan.EventType == "5D" ? "DROP_OFF" : "READY_FOR_CONSIGNEE_PICKUP");
                    package.DroppedOff = null;
                    break;
                default:
                    return Fault("120106", "Invalid event type " + scan.EventType);
            }
            return Soap(response);
        }

        Package Find(string trackingNumber) =>
            State.Packages.FirstOrDefault(x => string.Equals(x.TrackingNumber, trackingNumber, StringComparison.OrdinalIgnoreCase));

        Package Add(string trackingNumber, string status)
        {
            var package = new Package { TrackingNumber = trackingNumber, Status = status };
            State.Packages.Add(package);
            return package;
        }

        void Change(Package package, string status)
        {
            package.Status = status;
            package.UpdateId = State.Touch();
        }

        // 1Z, the number and its check digit: letters count as digits (A 2, B 3, ... I 0, J 1, ...),
        // every second one twice, and the digit tops the sum up to a multiple of ten.
        static string TrackingNumber(string number) =>
            "1Z" + number + (10 - number.Select((c, i) => (char.IsDigit(c) ? c - '0' : (char.ToUpperInvariant(c) - 'A' + 2) % 10) * (i % 2 + 1)).Sum() % 10) % 10;

        static string Label(string text) =>
            Convert.ToBase64String(Encoding.UTF8.GetBytes("^XA^CF0,40^FO20,20^FD" + text + "^FS^XZ"));

        static Soap.ResponseType Success() => new Soap.ResponseType
        {
            ResponseStatus = "1",
            LocalTime = new Soap.DateTimeType { Date = DateTime.Now.ToString("yyyyMMdd"), Time = DateTime.Now.ToString("HHmmss") }
        };

        static T FromXml<T>(XElement element)
        {
            using (var reader = element.CreateReader())
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        static string Xml<T>(T value)
        {
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true };
            using (var writer = new StringWriter())
            {
                using (var xml = XmlWriter.Create(writer, settings))
                    new XmlSerializer(typeof(T)).Serialize(xml, value);
                return writer.ToString();
            }
        }

        static string Envelope(string body) =>
            "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>" + body + "</soapenv:Body></soapenv:Envelope>";

        static Answer Soap<T>(T value) => new Answer { ContentType = "text/xml", Body = Envelope(Xml(value)) };

        static Answer Fault(string code, string description)
        {
            var errors = new SoapErrors.Errors { ErrorDetail = new[] { new SoapErrors.ErrorDetailType { Severity = "Hard", Code = code, Description = description } } };
            return new Answer
            {
                Status = 500,
                ContentType = "text/xml",
                Body = Envelope("<soapenv:Fault><faultcode>Client</faultcode><faultstring>" + SecurityElement(description) + "</faultstring><detail>" + Xml(errors) + "</detail></soapenv:Fault>")
            };
        }

        static string SecurityElement(string text) => System.Security.SecurityElement.Escape(text);

        #endregion

        public void Dispose()
        {
            try { listener?.Stop(); listener?.Close(); } catch (ObjectDisposedException) { }
        }
    }
}
