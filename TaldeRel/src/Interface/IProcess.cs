namespace TaldeRel.Interface
{
    /// <summary>
    /// A request handler that ProcessRoutingController creates by name (processType + "Controller").
    /// </summary>
    public interface IProcess
    {
        object Execute(object obj);
    }
}
