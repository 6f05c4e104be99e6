/*
 * Maps the Entity Framework migrations history table: a migration id and a product version.
 */
namespace DorvaLin.Framework
{
    public class C__EFMigrationsHistory
    {
        public string MigrationId { get; set; }
        public string ProductVersion { get; set; }
    }
}
