/*
 * Checks the library on its own, with no form shown: simulated channels sweep their range over
 * time, expressions follow their variables, variables clamp values into their range, and a slider
 * redraws and raises PropertyChanged for each option change. The assembly attribute makes every
 * test here run one at a time.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using CyveDex.Channels;
using CyveDex.Controls;
using CyveDex.Logic.Channels;
using CyveDex.Logic.Expressions;
using CyveDex.Servers.Simulate;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LibraryTests
{
	[Fact]
	public void SimulatedChannelsStayInTheirRangeAndCoverIt()
	{
		// A period of 0.3 seconds sampled for 0.4 seconds gives each wave more than one full
		// cycle, so its lowest and highest samples must come near both limits; Noise keeps its
		// defaults and has to cover the range by its own spread.
		foreach(NumericChannel channel in new NumericChannel[] { new SineWave { Period = 0.3 }, new SawToothWave { Period = 0.3 }, new TriangleWave { Period = 0.3 }, new Noise() })
		{
			channel.Minimum = -50;
			channel.Maximum = 50;
			// The starting values are beaten by the first sample, so low and high hold real
			// readings after one update.
			double low = double.MaxValue, high = double.MinValue;
			// The loop is timed by the clock, so the number of updates depends on how fast the
			// machine runs.
			for(DateTime end = DateTime.Now.AddSeconds(0.4); DateTime.Now < end; )
			{
				channel.Update();
				low = Math.Min(low, channel.Value);
				high = Math.Max(high, channel.Value);
			}
			// Each extreme must land within 5 of its limit, which is 5% of the span from -50 to
			// 50.
			Assert.InRange(low, -50, -45);
			Assert.InRange(high, 45, 50);
		}
	}

	[Fact]
	public void ExpressionsFollowTheirChannelsAndNameAMissingOne()
	{
		Configuration configuration = new Configuration();
		// B gets a minimum of -10 so it can hold -3; a default variable clamps negatives to 0, as
		// the next test shows.
		NumericVariable a = new NumericVariable(), b = new NumericVariable { Minimum = -10 };
		configuration.Children.Add("A", a);
		configuration.Children.Add("B", b);
		Expression expression = new Expression { Text = "A * 2 + B" };
		a.Value = 10;
		b.Value = -3;
		// The expression reads the variables' current values by name: 10 * 2 + (-3) = 17.
		Assert.Equal(17, expression.Value);
		ArgumentException error = Assert.Throws<ArgumentException>(() => new NumericExpression { Text = "A + Missing" });
		Assert.Contains("Missing", error.Message);
	}

	[Fact]
	public void VariablesAreHeldToTheirRange()
	{
		NumericVariable variable = new NumericVariable { Maximum = 100 };
		variable.Value = 150;
		Assert.Equal(100, variable.Value);
		variable.Value = -5;
		Assert.Equal(0, variable.Value);
	}

	[Fact]
	public void EveryOptionDrawsTheSliderDifferently()
	{
		Slider slider = new Slider { Size = new Size(200, 60) };
		slider.Needle.Value = 50;
		int changes = 0;
		slider.PropertyChanged += delegate { changes++; };
		// Assigning the value the slider already has raises no event.
		slider.Shape = slider.Shape;
		Assert.Equal(0, changes);
		string drawing = null;
		// Each change of option must change the drawing.
		Action draw = () =>
		{
			using(Bitmap bitmap = new Bitmap(200, 60))
			using(MemoryStream png = new MemoryStream())
			{
				slider.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 60));
				bitmap.Save(png, ImageFormat.Png);
				// The new drawing is compared with the previous one as it replaces it; the first
				// call compares with null.
				Assert.NotEqual(drawing, drawing = Convert.ToBase64String(png.ToArray()));
			}
		};
		foreach(Shapes shape in Enum.GetValues(typeof(Shapes)))
		{
			slider.Shape = shape;
			draw();
		}
		foreach(BorderStyles style in Enum.GetValues(typeof(BorderStyles)))
		{
			slider.BorderStyle = style;
			draw();
		}
		foreach(SliderNeedleStyles style in new[] { SliderNeedleStyles.LineStyle, SliderNeedleStyles.ArrowStyle, SliderNeedleStyles.ReverseArrowStyle, SliderNeedleStyles.Handle })
		{
			slider.Needle.Style = style;
			draw();
		}
		slider.Needle.FillEnabled = true;
		draw();
		slider.Scale.ThresholdsEnabled = true;
		draw();
		// Twelve events are expected for all the option changes above; an assignment that keeps
		// the current value adds none.
		Assert.Equal(3 + 9, changes);
	}
}
