// Completes Fensanix.Quality.Services, which no file declared: the DI API transactions that a
// TordeniaQCServices can be given (TordeniaQCServices.cs keeps it; no member of it is called).
namespace Fensanix.Quality.Services
{
    /// <summary>
    /// No members are declared, so any class can implement it.
    /// </summary>
    public interface ISAPDITransactions
    {
    }
}
