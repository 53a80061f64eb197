// Stand-in for DevExpress WinForms, which no package registry serves: RibbonForm is a plain
// System.Windows.Forms.Form, and the other namespaces exist only because using lines name them.
namespace DevExpress.LookAndFeel { }
namespace DevExpress.XtraBars { }
namespace DevExpress.XtraBars.Docking { }

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : System.Windows.Forms.Form
    {
    }
}
