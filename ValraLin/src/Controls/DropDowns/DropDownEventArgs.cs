using System;

namespace ValraLin.Controls.DropDowns
{
	// Arguments of the delegates in events.cs (they carry no data).
	public class UnitChangedArgs : EventArgs { }

	public class UnitsDropDownItemClickArgs : EventArgs { }

	public class MiniChangedArgs : EventArgs { }

	public class MiniDropDownItemClickArgs : EventArgs { }
}
