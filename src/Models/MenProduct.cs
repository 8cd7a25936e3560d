/*
 * Plain data record for one product: an integer Id plus four strings, Name, Desp, type and Img.
 */
namespace SelvaRia.Models
{
    public class MenProduct
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Desp { get; set; }
        public string type { get; set; }
        public string Img { get; set; }
    }
}
