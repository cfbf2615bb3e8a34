// Shared part of the plain stand-ins for the seven ad network SDKs that AdsScript calls directly;
// ad services aren't rebuilt here. Started with a key, a network has each of its kinds of ad ready,
// prints a line when one is shown and caches the next by itself; started with an empty key, it has
// nothing ready.
using System;

public abstract class AdNetwork
{
    private readonly string[] kinds;
    private bool started;

    protected AdNetwork(params string[] kinds)
    {
        this.kinds = kinds;
    }

    public void Initialize(string key)
    {
        started = !string.IsNullOrEmpty(key);
    }

    public bool IsReady(string kind)
    {
        return started && Array.IndexOf(kinds, kind) >= 0;
    }

    public void Show(string kind)
    {
        if (IsReady(kind))
        {
            Console.WriteLine(GetType().Name + " shows " + kind);
        }
    }
}
