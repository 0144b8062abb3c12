/*
 * Shows the current resolution and lets the user choose a new one. Set NowResolution before
 * showing the dialog, and read NewResolution after OK.
 */
using System.Windows.Forms;

namespace ClickStamper
{
    public partial class ResolutionAndSizeChangeForm : Form
    {
        /// <summary>
        /// 現在の解像度。新しい解像度の初期値にもなる
        /// </summary>
        public int NowResolution
        {
            get
            {
                return nowResolution;
            }
            set
            {
                nowResolution = value;
                labelNowResolutionValue.Text = value.ToString();
                // Seeds the spinner with the current value; a value below 1 throws
                // ArgumentOutOfRangeException because Minimum is 1.
                numericUpDownNewResolution.Value = value;
            }
        }

        /// <summary>
        /// 新しい解像度(1以上の整数)
        /// </summary>
        public int NewResolution
        {
            get
            {
                // The cast cannot overflow because Maximum is int.MaxValue and decimals are not
                // allowed.
                return (int)numericUpDownNewResolution.Value;
            }
        }

        int nowResolution;

        public ResolutionAndSizeChangeForm()
        {
            InitializeComponent();
        }
    }
}
