/*
 * A Border subclass whose constructor only calls the base constructor, adding no behavior.
 */
#nullable disable
namespace RenveRio.Mobile.Ui.Controls;

public class NoAnimationBorder : Border
{

	public NoAnimationBorder() : base()
	{
	}
}
