namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// Base of the views that are registered in the <see cref="UIViewRegistry"/>.
    /// </summary>
    public abstract class UIViewBase
    {
    }
}
