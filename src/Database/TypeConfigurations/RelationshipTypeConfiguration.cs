/*
 * Maps relationships to Relationships, keyed by Guid, with a required name of up to 32 characters.
 * The classes a relationship joins are reached through its sides.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.UML;

namespace UMLight_Admin.Database.TypeConfigurations
{
    class RelationshipTypeConfiguration : IEntityTypeConfiguration<Relationship>
    {
        public void Configure(EntityTypeBuilder<Relationship> builder)
        {
            builder.ToTable("Relationships");
            builder
                .HasKey(r => r.Guid)
                .HasName("PK_Relationships_RelationshipID");

            builder
                .Property(r => r.Name)
                .IsRequired()
                .HasMaxLength(32);

            builder
                .HasMany(r => r.Sides)
                .WithOne(s => s.Relationship);

            // No inverse navigation or foreign key is named, so Entity Framework Core picks the
            // key for Association by convention and the link is optional.
            builder
                .HasOne(r => r.Association);
        }
    }
}
