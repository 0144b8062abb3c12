/*
 * Exposes which stamp type the user picked in this selection dialog, read from its radio buttons.
 */
using System.Windows.Forms;

namespace ClickStamper
{
    public partial class StampTypeSelectForm : Form
    {
        /// <summary>
        /// 選択されたスタンプの種類
        /// </summary>
        public StampType StampType
        {
            get
            {
                // Only a checked Date button yields Date; every other state, including neither
                // button checked, yields General.
                return radioButtonDate.Checked ? StampType.Date : StampType.General;
            }
        }

        public StampTypeSelectForm()
        {
            InitializeComponent();
        }
    }
}
