namespace EventObserverUnit;

/// <summary>
/// Keeps a list of listener delegates and calls each of them, in the order added, with the
/// arguments of an event.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("EventObserverUnit")]
public class TEventObserver : System.IDisposable
{
    internal System.Collections.Generic.List<System.Delegate> FListeners = new System.Collections.Generic.List<System.Delegate>();
    protected internal bool Disposed_;

    public void Add_(System.Delegate Value)
    {
        FListeners.Add(Value);
    }

    public void Remove_(System.Delegate Value)
    {
        FListeners.Remove(Value);
    }

    /// <summary>
    /// Calls every listener with Args as its parameters. A listener's exception reaches the caller
    /// as it was raised, and the later listeners are not called.
    /// </summary>
    public void DoEvent(object[] Args)
    {
        foreach (System.Delegate Listener in FListeners.ToArray())
        {
            try
            {
                Listener.DynamicInvoke(Args);
            }
            catch (System.Reflection.TargetInvocationException E) when (E.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(E.InnerException).Throw();
            }
        }
    }

    /// <summary>Destroys the object</summary>
    public virtual void Dispose()
    {
        if (!Disposed_)
        {
            FListeners.Clear();
            Disposed_ = true;
        }
    }

    public void Free()
    {
        Borland.Delphi.TObjectHelper.Free(this);
    }

    static TEventObserver()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EventObserverUnit.Units.EventObserverUnit).TypeHandle);
    }
}
