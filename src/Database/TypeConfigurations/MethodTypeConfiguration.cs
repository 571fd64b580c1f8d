/*
 * Maps UML methods to Methods, keyed by Guid, with a required name of up to 64 characters and a
 * required scope of up to 12.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.UML;

namespace UMLight_Admin.Database.TypeConfigurations
{
    class MethodTypeConfiguration : IEntityTypeConfiguration<Method>
    {
        public void Configure(EntityTypeBuilder<Method> builder)
        {

            builder.ToTable("Methods");
            builder
                .HasKey(m => m.Guid)
                .HasName("PK_Methods_MethodID");

            builder
                .Property(m => m.Name)
                .IsRequired()
                .HasMaxLength(64);

            builder
                .Property(m => m.Scope)
                .IsRequired()
                .HasMaxLength(12);

            // Deleting a class also deletes the methods the context is tracking.
            // ClassTypeConfiguration makes the class link required.
            builder
                .HasOne(a => a.Class)
                .WithMany(c => c.Methods)
                .OnDelete(DeleteBehavior.ClientCascade);

        }
    }
}
