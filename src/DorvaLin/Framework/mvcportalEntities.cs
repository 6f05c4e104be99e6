/*
 * Entity Framework context for the portal database, with one DbSet per table and the connection
 * string looked up by the name mvcportalEntities in the application configuration. Model building
 * is switched off, so the table mapping must come from the model named in that connection string,
 * not from code conventions. Renaming a class or property here without changing that model breaks
 * queries.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorvaLin.Framework
{
    public partial class mvcportalEntities : DbContext
    {
        /// <summary>
        /// Passing name= makes Entity Framework require a configured connection string with that
        /// name, instead of falling back to a database chosen by convention.
        /// </summary>
        public mvcportalEntities()
            : base("name=mvcportalEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // UnintentionalCodeFirstException blocks code-first use, so if the named connection
            // string carries no model metadata, the first use of the context fails here.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// The sets are virtual, so a derived or proxy context can override them; callers query by
        /// property name, not class name, e.g. categories for category rows.
        /// </summary>
        public virtual DbSet<abusereport> abusereports { get; set; }
        public virtual DbSet<advertisement> advertisements { get; set; }
        public virtual DbSet<blockip> blockips { get; set; }
        public virtual DbSet<blog> blogs { get; set; }
        public virtual DbSet<category> categories { get; set; }
        public virtual DbSet<comment> comments { get; set; }
        public virtual DbSet<configuration> configurations { get; set; }
        public virtual DbSet<content_categories> content_categories { get; set; }
        public virtual DbSet<dictionary> dictionaries { get; set; }
        public virtual DbSet<error_log> error_log { get; set; }
        public virtual DbSet<favorite> favorites { get; set; }
        public virtual DbSet<friend> friends { get; set; }
        public virtual DbSet<ga_badge_events> ga_badge_events { get; set; }
        public virtual DbSet<ga_badges> ga_badges { get; set; }
        public virtual DbSet<ga_categories> ga_categories { get; set; }
        public virtual DbSet<ga_events> ga_events { get; set; }
        public virtual DbSet<ga_level_associate> ga_level_associate { get; set; }
        public virtual DbSet<ga_user_achievements> ga_user_achievements { get; set; }
        public virtual DbSet<ga_user_badges> ga_user_badges { get; set; }
        public virtual DbSet<ga_user_levels> ga_user_levels { get; set; }
        public virtual DbSet<ga_users> ga_users { get; set; }
        public virtual DbSet<gallery> galleries { get; set; }
        public virtual DbSet<language> languages { get; set; }
        public virtual DbSet<mailbox> mailboxes { get; set; }
        public virtual DbSet<mailtemplate> mailtemplates { get; set; }
        public virtual DbSet<package> packages { get; set; }
        public virtual DbSet<playlist_videos> playlist_videos { get; set; }
        public virtual DbSet<tag> tags { get; set; }
        public virtual DbSet<user_payments> user_payments { get; set; }
        public virtual DbSet<user_playlists> user_playlists { get; set; }
        public virtual DbSet<user_ratings> user_ratings { get; set; }
        public virtual DbSet<useractivity> useractivities { get; set; }
        public virtual DbSet<user> users { get; set; }
        public virtual DbSet<users_ipaddress> users_ipaddress { get; set; }
        public virtual DbSet<video> videos { get; set; }
        public virtual DbSet<privebex_tokens> privebex_tokens { get; set; }
        public virtual DbSet<wiki> wikis { get; set; }
        public virtual DbSet<artist> artists { get; set; }
        public virtual DbSet<artist_attributes> artist_attributes { get; set; }
        public virtual DbSet<artist_values> artist_values { get; set; }
        public virtual DbSet<privebex_roleobjects> privebex_roleobjects { get; set; }
        public virtual DbSet<privebex_rolepermissions> privebex_rolepermissions { get; set; }
        public virtual DbSet<privebex_roles> privebex_roles { get; set; }
        public virtual DbSet<C__EFMigrationsHistory> C__EFMigrationsHistory { get; set; }
    }
}
