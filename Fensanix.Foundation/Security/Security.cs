// 012's TordeniaQualityIDIApplication.cs names this namespace; none of its classes is used, so it
// holds none. (Declared here so that the using resolves within the library.)
namespace Fensanix.Foundation.Security
{
}
