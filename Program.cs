// Plays the engine's part: opens the loading screen once for each scene named on the command line.
using System.Collections;
using System.Reflection;

foreach (var scene in args)
{
    gamedata.nextloadscene = scene;
    var start = typeof(loading).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance);
    var steps = (IEnumerator)start.Invoke(new loading(), null);
    while (steps.MoveNext()) { }
}
