namespace Qualeno.DataSource
{
    /// <summary>
    /// Control of a running process, handed on with shake and render event args.
    /// </summary>
    public interface IProcessControl
    {
    }
}
