using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CyveDex.Channels
{
	/// <summary>
	/// A numeric value that sliders and displays read and write. ValueChanged is raised only when
	/// the value really changes, so a needle that writes back what it was given stops there.
	/// </summary>
	public class NumericChannel
	{
		private double value;
		public event EventHandler ValueChanged;

		public double Minimum { get; set; }
		public double Maximum { get; set; } = 100;
		public string Description { get; set; }
		public string Units { get; set; }

		public virtual double Value
		{
			get { return value; }
			set
			{
				if(this.value == value)
					return;
				this.value = value;
				if(ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Called on every tick of a connected configuration; simulated channels take their next
		/// value here.
		/// </summary>
		public virtual void Update()
		{
		}
	}

	/// <summary>
	/// The objects of a configuration by name.
	/// </summary>
	public class ChannelCollection : Dictionary<string, object>
	{
		/// <summary>
		/// The object added under the name, or null when there is none.
		/// </summary>
		public object GetObject(string name)
		{
			object o;
			TryGetValue(name, out o);
			return o;
		}
	}

	/// <summary>
	/// Holds a program's channels by name. The configuration created last is the current one,
	/// which sliders and expressions resolve names against. Connect starts a timer on the UI
	/// thread that updates every channel.
	/// </summary>
	public class Configuration
	{
		public static Configuration Current;
		public readonly ChannelCollection Children = new ChannelCollection();
		private Timer timer = new Timer();

		public Configuration()
		{
			Current = this;
		}

		public void Connect()
		{
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach(object o in Children.Values)
					if(o is NumericChannel)
						((NumericChannel)o).Update();
			};
			timer.Start();
		}
	}
}

namespace CyveDex.Logic.Channels
{
	using CyveDex.Channels;

	/// <summary>
	/// A channel written by controls and held within Minimum..Maximum. Displays show it with
	/// Format and DecimalDigits: "N" and 3 give "12.500".
	/// </summary>
	public class NumericVariable : NumericChannel
	{
		public string Format { get; set; } = "N";
		public int DecimalDigits { get; set; } = 2;

		public override double Value
		{
			get { return base.Value; }
			set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
		}
	}
}
