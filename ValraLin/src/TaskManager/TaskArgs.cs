using System;

namespace ValraLin.TaskManager
{
    // Arguments of the delegates in events.cs (they carry no data).
    public class TaskStatusChangedArgs : EventArgs { }

    public class TaskListChangedArgs : EventArgs { }
}
