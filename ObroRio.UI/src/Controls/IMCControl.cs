/*
 * Declares an interface requiring parameterless RefreshData and Delete methods that return
 * nothing.
 */
namespace ObroRio.UI.Controls
{
  public interface IMCControl
	{
    void RefreshData();

    void Delete();
	}
}
