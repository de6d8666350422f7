/*
 * Plain mutable holder for a user id and a HasMyChoice flag.
 */
namespace DALSALOR.TelleTra.Forms.Views
{
    public class State : IState
    {
        public string UserId { get; set; }
        public bool HasMyChoice { get; set; }
    }
}
