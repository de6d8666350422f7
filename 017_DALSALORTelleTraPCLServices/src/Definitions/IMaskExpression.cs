/*
 * Masking contract with a direct form and a try form that reports success.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IMaskExpression
    {
        string Mask(string input);

        bool TryMask(string input, out string output);
    }
}
