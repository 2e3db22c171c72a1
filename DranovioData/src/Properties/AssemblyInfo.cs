using System.Reflection;

// The software's version (Settings.Software.Version) and the database schema's.
[assembly: AssemblyVersion("1.0.0.0")]
