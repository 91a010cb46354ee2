/*
 * Runs the example with console output captured and checks two printed frame lines for enemy
 * positions and hint state.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class EnemyTutorialTests {
	[TestMethod]
	public void ExamplePlaysTheTutorial(){
		StringWriter output = new();
		Console.SetOut(output);
		Example.Main();
		// Half a second after enemy 0 dies, enemy 1 walks.
		StringAssert.Contains(output.ToString(), "107: <0, -2.9999993, 0> <-0.1, 0, 0> hint False");
		// After the last of 200 frames both enemies have reached about -3 and the hint shows.
		StringAssert.Contains(output.ToString(), "200: <0, -2.9999993, 0> <-2.9999993, 0, 0> hint True");
	}
}
