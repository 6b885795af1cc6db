// Namespaces of this library that its reader imports and that hold nothing it uses.
namespace Galdevia.IPO.ConfigBaseServices.Enums
{
}

namespace Galdevia.IPO.ConfigBaseServices.EventLogSupport
{
}
