/*
 * A row of the user_payments table; the code reads no column of it but its key.
 */
namespace DorvaLin.Framework
{
    public class user_payments
    {
        public long id { get; set; }
    }
}
