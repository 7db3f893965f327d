using System.Windows.Forms;
namespace BRIDALIX
{
	/// <summary>
	/// The screen the host opens; only its caption is in the sources.
	/// </summary>
	public class ICOPVIEW : Form
	{
		public ICOPVIEW()
		{
			Text = MAINCLASS.Set_Menudesc;
		}
	}
}
