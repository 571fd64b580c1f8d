/*
 * Maps UML classes to Classes, keyed by Guid, with a required name of up to 32 characters and a
 * required Abstract flag. Each class is tied to its project, an optional parent class, and its
 * attributes, methods and relationship sides.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.ProjectClasses;
using UMLight_Admin.Kernel.UML;

namespace UMLight_Admin.Database.TypeConfigurations
{
    class ClassTypeConfiguration : IEntityTypeConfiguration<Class>
    {
        public void Configure(EntityTypeBuilder<Class> builder)
        {

            builder.ToTable("Classes");
            builder
                .HasKey(c => c.Guid)
                .HasName("PK_Classes_ClassID");

            builder
                .Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(32);

            // As with attributes, deleting a project removes only the classes the context is
            // tracking, and the database keeps no cascade.
            builder
                .HasOne(c => c.Project)
                .WithMany(p => p.Classes)
                .OnDelete(DeleteBehavior.ClientCascade);

            builder
                .Property(c => c.Abstract)
                .IsRequired();

            // This self-reference has no IsRequired, so the parent key is nullable and a class may
            // stand at the top of a hierarchy.
            builder
                .HasOne(c => c.Parent)
                .WithMany(c => c.Children);

            // IsRequired makes the class key on attributes, and below on methods, non-nullable, so
            // neither can be saved without a class.
            builder
                .HasMany(c => c.Attributes)
                .WithOne(a => a.Class)
                .IsRequired();

            builder
                .HasMany(c => c.Methods)
                .WithOne(m => m.Class)
                .IsRequired();

            // The key and delete rule for sides are set in SideTypeConfiguration.
            builder
                .HasMany(c => c.Sides)
                .WithOne(s => s.Class);
        }
    }
}
