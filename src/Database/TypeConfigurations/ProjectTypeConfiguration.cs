/*
 * Maps projects to Projects, keyed by Guid, with required name, description, creation and
 * last-change values; name and description are capped at 32 and 256 characters. Each project owns
 * its classes and its user entries.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.ProjectClasses;
using UMLight_Admin.Kernel.UML;

namespace UMLight_Admin.Database.TypeConfigurations
{
    class ProjectTypeConfiguration : IEntityTypeConfiguration<Project>
    {
        public void Configure(EntityTypeBuilder<Project> builder)
        {

            builder.ToTable("Projects");
            builder
                .HasKey(p => p.Guid)
                .HasName("PK_Projects_ProjectID");

            builder
                .Property(p => p.Name)
                .IsRequired()
                .HasMaxLength(32);

            builder
                .Property(p => p.Description)
                .IsRequired()
                .HasMaxLength(256);

            builder
                .Property(p => p.Creation)
                .IsRequired();

            builder
                .Property(p => p.LastChange)
                .IsRequired();

			// This link is required on both ends. ClassTypeConfiguration declares the same link
			// and adds its client-side cascade.
			builder
				.HasMany(p => p.Classes)
				.WithOne(c => c.Project)
				.IsRequired();

			// Each element of Users must point to a project, so none can be stored without one.
			builder
				.HasMany(p => p.Users)
				.WithOne(u => u.Project)
				.IsRequired();
		}
    }
}
