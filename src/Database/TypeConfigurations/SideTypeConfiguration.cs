/*
 * Maps each end of a relationship to a row in Sides, which joins one class to one relationship and
 * records its multiplicity in at most 4 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.UML;

namespace UMLight_Admin.Database.TypeConfigurations
{
    class SideTypeConfiguration : IEntityTypeConfiguration<Side>
    {
        public void Configure(EntityTypeBuilder<Side> builder)
        {
            builder.ToTable("Sides");
            // The composite key of ClassId and RelationshipId lets a class appear at most once on
            // a given relationship.
            builder
                .HasKey(s => new { s.ClassId, s.RelationshipId })
                .HasName("PK_Sides_SideIDs");

            builder
                .Property(s => s.Multiplicity)
                .IsRequired()
                .HasMaxLength(4);

            // Both foreign keys are named here. Deleting either parent removes its tracked sides
            // on the client side only.
            builder
                .HasOne(s => s.Class)
                .WithMany(c => c.Sides)
                .HasForeignKey(s => s.ClassId)
                .OnDelete(DeleteBehavior.ClientCascade);

            builder
                .HasOne(s => s.Relationship)
                .WithMany(r => r.Sides)
                .HasForeignKey(s => s.RelationshipId)
                .OnDelete(DeleteBehavior.ClientCascade);
        }
    }
}
