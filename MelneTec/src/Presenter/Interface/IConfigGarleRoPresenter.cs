/*
 * What the plug-in asks of the configuration dialog's presenter.
 */
namespace MelneTec.Presenter.Interface
{
    public interface IConfigGarleRoPresenter
    {
        void ShowDialog();
    }
}
