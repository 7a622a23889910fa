/*
 * Execute runs a drop action and outputs whether to destroy afterward.
 */
namespace DraroTia.MicroVerseCore.Browser
{
    public interface IContentBrowserDropAction
    {
        void Execute(out bool destroyAfterExecute);
    }
}
