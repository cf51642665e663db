// Stand-in for MethodBoundaryAspect.Fody.Attributes (OnMethodBoundaryAspect, MethodExecutionArgs,
// FlowBehavior). Nothing weaves these attributes into the methods they mark, so OnEntry, OnExit
// and OnException are never called: an aspect is an inert attribute.
namespace MethodBoundaryAspect.Fody.Attributes;

public abstract class OnMethodBoundaryAspect : Attribute
{
    public virtual void OnEntry(MethodExecutionArgs args)
    {
    }

    public virtual void OnExit(MethodExecutionArgs args)
    {
    }

    public virtual void OnException(MethodExecutionArgs args)
    {
    }
}

public class MethodExecutionArgs
{
    public Exception Exception { get; set; }

    public FlowBehavior FlowBehavior { get; set; }
}

public enum FlowBehavior
{
    Continue,
    ReturnDefault
}
