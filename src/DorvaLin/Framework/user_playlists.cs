/*
 * A row of the user_playlists table; the code reads no column of it but its key.
 */
namespace DorvaLin.Framework
{
    public class user_playlists
    {
        public long id { get; set; }
    }
}
