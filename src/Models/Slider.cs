/*
 * Maps a row of the Sliders set: an integer id and an image path string.
 */
namespace SelvaRia.Models
{
    public class Slider
    {
        public int Id { get; set; }
        public string Path { get; set; }
    }
}
