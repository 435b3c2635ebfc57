/*
 * Declares an empty public style class in the Ui namespace.
 */
namespace Ui
{
	public class ElementStyle
	{
	}
}
