using System.Data;

namespace AlbeTix
{
    /// <summary>
    /// Receives rows picked in a choose-from-list form along with the context of the request.
    /// </summary>
    public interface BxIChooseFromListClient
    {
        void OnCFLElementsPicked(DataTable result, BxCFLContextBase context);

        // Disables the client form if it is being disposed
        void DisableForServerForm(BxFormUI serverForm);
    }
}
