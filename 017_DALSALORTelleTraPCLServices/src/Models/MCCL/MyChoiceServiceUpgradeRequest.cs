/*
 * Adds no members, so it serializes only InterceptRequest's own members.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceServiceUpgradeRequest : InterceptRequest
    {
    }
}
