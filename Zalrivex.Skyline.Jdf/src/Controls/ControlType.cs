using System;

namespace Zalrivex.Skyline.Jdf.Controls
{
	/// <summary>
	/// Kinds of controls that can appear in a job ticket
	/// </summary>
	[Serializable]
	public enum ControlType
	{
		/// <summary>
		/// These numbers may be stored or serialized, so changing existing values would break data
		/// that was saved earlier.
		/// </summary>
		unknown = 0,
		jdf_tabset = 1,
		jdf_tab = 2,
		jdf_dropdown = 3,
		jdf_textbox = 4,
		jdf_multilinetextbox = 5,
		jdf_collapsibleframe = 6,
		jdf_grid = 7,
		jdf_gridcolum = 8,
		jdf_frame = 9,
		jdf_calendar = 10,
		jdf_filepick = 11,
		jdf_checklist = 12,
		jdf_image = 13,
		jdf_checkbox = 14,
		jdf_multipleselectlistbox = 15,
		jdf_checkedlist = 16,
		jdf_validationsummary = 17,
		jdf_radiobutton = 18
	}
}
