/*
 * Runs the example program's Main with the console captured, then checks its first per-second line
 * and that it ends on game over or on the 90-second time-out.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ExampleTests : Scene
{
	[Fact]
	public void RoadRunCountsEachSecondUntilGameOverOrTimeOut()
	{
		tildcar.tildon = true;
		var output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try { Assembly.Load("Example").EntryPoint.Invoke(null, null); }
		finally { Console.SetOut(console); }
		string[] lines = output.ToString().TrimEnd().Split('\n');
		Assert.Equal("  1 s: distance 8, coins 0, lives 3", lines[0].TrimEnd());
		Assert.Matches("^(Game over: loaded level gameover|Time ran out\\.)$", lines[^1].TrimEnd());
	}
}
