// Jalbero.Database (041_Jalbero) overrides CustomDatabase's internal virtual members and calls its internal helpers.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Jalbero")]
