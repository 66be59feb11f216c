/*
 * Lets a window ask its view model about unsaved edits.
 */
namespace PELRILOR.AccountingSynchronizer.Module.Interfaces
{
    public interface IEditableViewModel
    {
        bool IsContainUnsavedModification { get; }
    }
}
