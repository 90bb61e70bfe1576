/*
 * The body that ApiReg's SendToCustomer posts as JSON to the sendmail route.
 */
namespace VnKey
{
    public class EmailModel
    {
        public string Email { get; set; }
        public string Subject { get; set; }
    }
}
