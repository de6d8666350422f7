using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// The wire shape of the /rest calls: the request is keyed by its class name, a refusal comes
    /// back as a Fault whose error codes the connection manager acts on (250002: sign in again).
    /// </summary>
    public class WebServiceResponseExtTests
    {
        [Fact]
        public void AFaultWithOneErrorObjectIsReadAsAnErrorList()
        {
            var json = "{\"Fault\":{\"faultcode\":\"Client\",\"detail\":{\"Errors\":{\"ErrorDetail\":" +
                       "{\"Severity\":\"Hard\",\"PrimaryErrorCode\":{\"Code\":\"250002\",\"Description\":\"Invalid Authentication Information.\"}}}}}}";

            var response = JsonConvert.DeserializeObject<TrackResponseExt>(json);

            Assert.True(response.HasError);
            Assert.True(response.ContainsError("250002"));
            Assert.False(response.ContainsError("9610064"));
            Assert.Equal("Invalid Authentication Information.", response.Error.Description);
            Assert.Null(response.TrackResponse);
        }

        [Fact]
        public void AnAnswerWithoutErrorsHasNone()
        {
            var withPayload = JsonConvert.DeserializeObject<TrackResponseExt>("{\"TrackResponse\":{}}");
            var emptyFault = JsonConvert.DeserializeObject<TrackResponseExt>("{\"Fault\":{\"faultcode\":\"Client\"}}");

            Assert.False(withPayload.HasError);
            Assert.NotNull(withPayload.TrackResponse);
            Assert.False(emptyFault.HasError);
            Assert.Null(emptyFault.Error);
        }

        [Fact]
        public void ARequestIsSentUnderItsClassName()
        {
            var request = new JsonRequest
            {
                WebServiceRequest = new LoginSubmitUserIdRequest { UserId = "pat", ClientID = "mobile" }
            };

            var body = JObject.Parse(request.ConvertToJson<JsonRequest>());

            Assert.Equal("pat", (string)body["LoginSubmitUserIdRequest"]["UserId"]);
            Assert.Null(body["LoginSubmitUserIdRequest"]["Password"]);
            Assert.Null(body["DALSALORSecurity"]);
            Assert.Single(body.Properties());
        }
    }
}
