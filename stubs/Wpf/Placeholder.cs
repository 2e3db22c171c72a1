namespace System.Windows.Forms.Integration { }
