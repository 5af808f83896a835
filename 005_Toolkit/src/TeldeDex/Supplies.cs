/*
 * Numbers supply kinds from zero: Black 0, Cyan 1, Yellow 2, Magenta 3, ImagingDrum 4.
 */
namespace Toolkit.TeldeDex
{
  public enum Supplies
	{
		Black        = 0,
		Cyan,
		Yellow,
		Magenta,
		ImagingDrum
	}
}
