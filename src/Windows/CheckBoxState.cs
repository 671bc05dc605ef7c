/*
 * Flags enum; Indeterminate is both bits, 0x3.
 */
namespace JoshuaOneEight.Windows {
	using System;

	[Flags()]
	public enum CheckBoxState {
		Unchecked = 0x1,
		Checked = 0x2,
		Indeterminate = Unchecked | Checked,
	}
}
