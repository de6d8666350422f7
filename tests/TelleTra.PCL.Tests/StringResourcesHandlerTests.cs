using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>Looking strings and error messages up by key and by service error code.</summary>
    public class StringResourcesHandlerTests
    {
        [Fact]
        public void StringsResolveByKeyAndAMissingKeyShowsItself()
        {
            Assert.Equal(AppStringResources.aboutVersionText, StringResourcesHandler.GetString("aboutVersionText"));
            Assert.Equal("no_such_key", StringResourcesHandler.GetString("no_such_key"));
            Assert.Equal(AppStringResources.open_24_hours, StringResourcesHandler.GetValue(ResourceType.String, "open_24_hours"));
        }

        [Fact]
        public void ErrorCodesResolveToTheirOwnGroupOrACatchAllMessage()
        {
            // A code named in a resource of its own, alone or among others.
            Assert.Equal(ErrorStringResources.ERROR_151019, StringResourcesHandler.GetErrorMessage("151019"));
            Assert.Equal(ErrorStringResources.ERROR_150026_150027, StringResourcesHandler.GetErrorMessage("150027"));
            // Codes without one fall back to the message of their group.
            Assert.Equal(ErrorStringResources.ERROR_NOT_ABLE_TO_COMPLETE, StringResourcesHandler.GetErrorMessage("350002"));
            Assert.Equal(ErrorStringResources.ERROR_SUBMISSION_CANNOT_BE_PROCESSED, StringResourcesHandler.GetErrorMessage("250002"));
            Assert.Equal(string.Empty, StringResourcesHandler.GetErrorMessage("8888888"));
        }
    }
}
