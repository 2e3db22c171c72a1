using System;

namespace ValraLin.TaskManager
{
    /// <summary>
    /// Event args of thread status change
    /// </summary>
    public delegate void TaskStatusChangedHandler(object sender, TaskStatusChangedArgs e);

    /// <summary>
    /// Event args of task list change
    /// </summary>
    public delegate void TaskListChangedHandler(object sender, TaskListChangedArgs e);

    /// <summary>
    /// Status message changed event handler
    /// </summary>
    public delegate void StatusMessageChangedHandler(object sender, string e);

    /// <summary>
    /// Boolean state event handler
    /// </summary>
    public delegate void BooleanStateChangedHandler(object sender, bool? e);
}
