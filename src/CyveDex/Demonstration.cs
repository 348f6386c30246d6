using System.Drawing;
using System.Windows.Forms;

namespace CyveDex.Demonstration
{
	/// <summary>
	/// The borderless splash shown while the demonstration starts. Its first control has the
	/// splash's size.
	/// </summary>
	public class SplashForm : Form
	{
		public SplashForm()
		{
			Label label = new Label();
			label.Size = new Size(360, 160);
			label.Text = "Slider Demo";
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Font = new Font(FontFamily.GenericSansSerif, 24f, FontStyle.Bold);
			label.BackColor = Color.SteelBlue;
			label.ForeColor = Color.White;
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.Manual;
			ShowInTaskbar = false;
			Controls.Add(label);
		}

		// Main places the splash and then keeps the program busy until the form is built, before
		// the window system asks for a paint, so the splash paints itself as soon as it is placed.
		protected override void OnLocationChanged(System.EventArgs e)
		{
			base.OnLocationChanged(e);
			Control splash = Controls[0];
			using(Graphics g = splash.CreateGraphics())
			using(PaintEventArgs paint = new PaintEventArgs(g, splash.ClientRectangle))
			{
				InvokePaintBackground(splash, paint);
				InvokePaint(splash, paint);
			}
		}
	}

	/// <summary>
	/// A window that shows one page.
	/// </summary>
	public class InfoForm : Form
	{
		private AxSHDocVw.AxWebBrowser browser = new AxSHDocVw.AxWebBrowser();

		public InfoForm()
		{
			browser.Dock = DockStyle.Fill;
			Size = new Size(600, 450);
			StartPosition = FormStartPosition.CenterParent;
			Controls.Add(browser);
		}

		public string Title { get { return Text; } set { Text = value; } }

		public void LoadHTMLDoc(string path)
		{
			object none = null;
			browser.Navigate(path, ref none, ref none, ref none, ref none);
		}
	}
}
