using System;
using CyveDex.Channels;

namespace CyveDex.Servers.Simulate
{
	/// <summary>
	/// A simulated channel that repeats every Period seconds of the clock, running between
	/// Minimum and Maximum. Phase moves it along the clock by that many seconds.
	/// </summary>
	public abstract class Wave : NumericChannel
	{
		public double Period { get; set; } = 10;
		public double Phase { get; set; }

		/// <summary>
		/// The wave's height, 0..1, at a point 0..1 of its period.
		/// </summary>
		protected abstract double Height(double cycle);

		public override void Update()
		{
			double t = (DateTime.Now.Ticks / (double)TimeSpan.TicksPerSecond + Phase) / Period;
			Value = Minimum + (Maximum - Minimum) * Height(t - Math.Floor(t));
		}
	}

	public class SineWave : Wave
	{
		protected override double Height(double cycle)
		{
			return (1 + Math.Sin(2 * Math.PI * cycle)) / 2;
		}
	}

	public class SawToothWave : Wave
	{
		protected override double Height(double cycle)
		{
			return cycle;
		}
	}

	public class TriangleWave : Wave
	{
		protected override double Height(double cycle)
		{
			return cycle < 0.5 ? 2 * cycle : 2 - 2 * cycle;
		}
	}

	/// <summary>
	/// A random value within Minimum..Maximum on every update.
	/// </summary>
	public class Noise : NumericChannel
	{
		private static readonly Random random = new Random();

		public override void Update()
		{
			Value = Minimum + (Maximum - Minimum) * random.NextDouble();
		}
	}
}
