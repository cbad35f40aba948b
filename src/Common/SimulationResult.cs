namespace TorleLix.Common;

/// <summary>How many of the simulated fights were won.</summary>
public class SimulationResult
{
    public SimulationResult(int wonFights, int iterations)
    {
        WonFights = wonFights;
        Iterations = iterations;
    }

    public int WonFights { get; }
    public int Iterations { get; }
    public double WinRatio => Iterations == 0 ? 0 : (double)WonFights / Iterations;
}
