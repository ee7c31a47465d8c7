namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// The kind of host application the add-in's window is made for. The panes only pass it on to
    /// <see cref="ILeftPaneNotifier.CreateWindow"/>.
    /// </summary>
    public enum ApplicationType
    {
    }
}
