using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using CyveDex.Channels;

namespace CyveDex.Logic.Expressions
{
	/// <summary>
	/// A channel computed from others. Text names them by their configuration keys, e.g.
	/// "FuelFlowSetpoint + Noise", and the value is worked out again whenever one of them changes.
	/// DataTable.Compute does the arithmetic.
	/// </summary>
	public class Expression : NumericChannel
	{
		private const string name = @"\b[A-Za-z_]\w*";
		private static readonly DataTable table = new DataTable();
		private readonly Dictionary<string, NumericChannel> channels = new Dictionary<string, NumericChannel>();
		private string text;

		/// <summary>
		/// The names are resolved against the current configuration when the text is set, so the
		/// channels must already be there; a missing one is an error that names it.
		/// </summary>
		public string Text
		{
			get { return text; }
			set
			{
				foreach(Match m in Regex.Matches(value, name))
				{
					NumericChannel channel = Configuration.Current.Children.GetObject(m.Value) as NumericChannel;
					if(channel == null)
						throw new ArgumentException("The configuration has no channel named " + m.Value);
					channel.ValueChanged += delegate { Calculate(); };
					channels[m.Value] = channel;
				}
				text = value;
				Calculate();
			}
		}

		private void Calculate()
		{
			string numbers = Regex.Replace(text, name, m => "(" + channels[m.Value].Value.ToString("F6", CultureInfo.InvariantCulture) + ")");
			Value = Convert.ToDouble(table.Compute(numbers, ""));
		}
	}

	/// <summary>
	/// An expression offered among the numeric channels, e.g. in a channel list.
	/// </summary>
	public class NumericExpression : Expression
	{
	}
}
