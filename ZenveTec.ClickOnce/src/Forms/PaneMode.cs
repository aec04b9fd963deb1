/*
 * Lists four pane states: connecting, check, updating and error.
 */
namespace ZenveTec.ClickOnce.Forms
{
	public enum PaneMode
	{
		Connecting,
		Check,
		Updating,
		Error,
	}
}
