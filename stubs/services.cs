// Stand-ins for the ad network and the analytics plug-in: they print what they would show or send.
using System;

public static class showad
{
    public static int adsshown;

    public static void showadvertising()
    {
        Console.WriteLine("showadvertising");
        adsshown++;
    }
}

public class GoogleAnalytics
{
    public static GoogleAnalytics Client = new GoogleAnalytics();

    public void SendEventHit(string category, string action, string label, long value)
    {
        Console.WriteLine($"SendEventHit {category} {action} {label} {value}");
    }
}
