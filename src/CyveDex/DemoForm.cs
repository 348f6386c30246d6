using System;
using System.Drawing;
using System.Windows.Forms;
using CyveDex.Channels;
using CyveDex.Controls;

namespace CyveDex.Demonstrations
{
	/// <summary>
	/// The base of the demonstration forms: a tab control with a Close button below it, the
	/// demonstration's configuration of channels, a shared information area on the right that
	/// opens and closes, and helpers that link option buttons and lists to sliders.
	/// </summary>
	public class DemoForm : Form
	{
		protected Configuration configuration = new Configuration();
		protected TabControl tabControl = new TabControl();
		protected Button cmdClose = new Button();
		protected bool bDisplayInfo;
		protected int iBeforePanelWidth;
		protected int iBeforePanelHeight;

		public DemoForm()
		{
			tabControl.Location = new Point(8, 8);
			cmdClose.Text = "Close";
			Controls.AddRange(new Control[] { tabControl, cmdClose });
			Resize += new EventHandler(Demo_Resize);
		}

		protected virtual void Demo_Resize(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Called when the information area opens ("Information &lt;&lt;") or closes
		/// ("Information &gt;&gt;"); button is the one that did it, or null.
		/// </summary>
		protected virtual void UpdateInformationButtonLabels(string label, Button button)
		{
		}

		protected void HideShowInforArea(bool show)
		{
			HideShowInforArea(show, null);
		}

		/// <summary>
		/// Opens the information area by widening the form to 760, or closes it by shrinking the
		/// form to its minimum size, which leaves the area out.
		/// </summary>
		protected void HideShowInforArea(bool show, Button button)
		{
			bDisplayInfo = show;
			if(show)
				Width = Math.Max(Width, 760);
			else
				Size = MinimumSize;
			UpdateInformationButtonLabels(show ? "Information <<" : "Information >>", button);
		}

		protected void enableThresholds(bool enable, SliderScale scale)
		{
			scale.ThresholdsEnabled = enable;
		}

		// The option buttons are named after the value they choose: optShapeEllipse,
		// optBorderStyleRoundedwithInset. An unchecked button does nothing.
		protected void setShape(object sender, Slider slider)
		{
			if(((RadioButton)sender).Checked)
				slider.Shape = (Shapes)Option(sender, "optShape", typeof(Shapes));
		}

		protected void setBorderStyle(object sender, Slider slider)
		{
			if(((RadioButton)sender).Checked)
				slider.BorderStyle = (BorderStyles)Option(sender, "optBorderStyle", typeof(BorderStyles));
		}

		private static object Option(object sender, string prefix, Type type)
		{
			return Enum.Parse(type, ((Control)sender).Name.Substring(prefix.Length), true);
		}

		/// <summary>
		/// Gives the channel its description and units and lists it under its configuration key.
		/// The range is only shown; the channel keeps its own.
		/// </summary>
		protected void ConfigureChannelDetails(NumericChannel channel, string name, double min, double max, string description, string units, ListView listView)
		{
			channel.Description = description;
			channel.Units = units;
			listView.Items.Add(new ListViewItem(new string[] { name, min.ToString(), max.ToString(), description, units }));
		}

		protected void MatchControlAspect(Control target, Control source)
		{
			target.Bounds = source.Bounds;
		}

		/// <summary>
		/// True when the drag carries the name of a numeric channel of the configuration.
		/// </summary>
		protected bool isValidChannel(Configuration configuration, DragEventArgs e)
		{
			string name = e.Data.GetData(typeof(string)) as string;
			return name != null && configuration.Children.GetObject(name) is NumericChannel;
		}

		/// <summary>
		/// The key of the item under the mouse, or "" when there is none.
		/// </summary>
		protected string getSelectedListViewItem(ListView listView, MouseEventArgs e)
		{
			ListViewItem item = listView.GetItemAt(e.X, e.Y);
			return item == null ? "" : item.Text;
		}

		protected void configurePropertyGrid(PropertyGrid grid)
		{
			grid.PropertySort = PropertySort.Alphabetical;
			grid.ToolbarVisible = false;
		}
	}
}
