// Namespaces of the framework that the GUI files import; their types live in the neighbouring
// namespaces.
namespace SelbeRo.PF.Interfaces
{
}

namespace SELBERO.FdtGDE
{
}

namespace SELBERO.IO
{
}

namespace SELBERO.BaseUI.GenericUserControl
{
}
