/*
 * Internal enum, since it has no modifier; NONE is zero and so the default.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Vacations
{
    enum VacationType { NONE, UAP, FUTURE };
}
