using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime;
using System.Security.Principal;
using IWshRuntimeLibrary;


namespace Brameren
{
    public partial class Form1 : Form
    {
        #region VARIABLE locales
        #endregion
    }


}
