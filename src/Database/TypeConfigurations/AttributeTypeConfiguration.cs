/*
 * Maps each UML attribute to a row in Attributes, keyed by its Guid under a named primary key,
 * with a required name, scope and type of at most 32, 12 and 32 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.UML;

namespace UMLight_Admin.Database.TypeConfigurations
{
    class AttributeTypeConfiguration : IEntityTypeConfiguration<Attribute>
    {
        public void Configure(EntityTypeBuilder<Attribute> builder)
        {

            builder.ToTable("Attributes");
            builder
                .HasKey(a => a.Guid)
                .HasName("PK_Attributes_AttributeID");

            builder
                .Property(a => a.Name)
                .IsRequired()
                .HasMaxLength(32);

            builder
                .Property(a => a.Scope)
                .IsRequired()
                .HasMaxLength(12);

            builder
                .Property(a => a.Type)
                .IsRequired()
                .HasMaxLength(32);

            // ClientCascade makes the context delete the attributes it is tracking when their
            // class is deleted. The foreign key created in the database gets no cascade action.
            builder
                .HasOne(a => a.Class)
                .WithMany(c => c.Attributes)
                .OnDelete(DeleteBehavior.ClientCascade);
        }
    }
}
