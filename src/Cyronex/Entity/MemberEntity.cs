namespace Cyronex.Entity
{
    // Query options for member (channel) lists.
    public class MemberEntity : ContentEntity
    {
        public string username { get; set; } = "";
        public string email { get; set; } = "";
    }
}
