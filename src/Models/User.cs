/*
 * Plain data record pairing an integer Id with username and password strings.
 */
namespace SelvaRia.Models
{
    public class User
    {
        public int Id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
    }
}
