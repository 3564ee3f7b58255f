using System.Diagnostics;

namespace Torsavex.Lanrazo.API
{
	/// <summary>
	/// Measures how long a request takes, in milliseconds.
	/// </summary>
	public class PerformanceTimer
	{
		private Stopwatch m_Watch = new Stopwatch();

		public void Start()
		{
			m_Watch.Restart();
		}

		/// <summary>
		/// Stops the timer and returns the milliseconds since Start.
		/// </summary>
		public int Stop()
		{
			m_Watch.Stop();
			return (int)m_Watch.ElapsedMilliseconds;
		}
	}
}
