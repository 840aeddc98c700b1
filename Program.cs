// Plays the engine's part: opens the loading screen once for each scene named on the command line.
using System.Collections;
using System.Reflection;

var start = typeof(loading).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance);
foreach (var scene in args)
{
    gamedata.nextloadscene = scene;
    var steps = (IEnumerator)start.Invoke(new loading(), null);
    while (steps.MoveNext()) { }
}
