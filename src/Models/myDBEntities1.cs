/*
 * An Entity Framework context bound to the connection string named myDBEntities1, exposing
 * product, slider and user sets to the controllers.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace SelvaRia.Models
{
    public class myDBEntities1 : DbContext
    {
        public myDBEntities1()
            : base("name=myDBEntities1")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First from building a model by convention, so the mapping
            // must come from the model named by the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<MenProduct> MenProducts { get; set; }
        public DbSet<Slider> Sliders { get; set; }
        public DbSet<User> Users { get; set; }
    }
}
