/*
 * Names the foreground and background colour slots for forms, controls, focus, selection and
 * grids.
 */
namespace AlbeTix
{
	public enum TxColorType {FormFore, FormBack, FormBackLight, FormBackDark, ControlFore, ControlBack, 
		FocusedControlFore, FocusedControlBack, SelectionFore, SelectionBack, GridGrid, GridFore, GridBack, GridDisabledFore, GridDisabledBack};
}
