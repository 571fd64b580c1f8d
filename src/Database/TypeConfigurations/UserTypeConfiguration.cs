/*
 * Maps User to the Users table, keyed by Guid, with required, length-limited name, email, password
 * and rank columns and a required Salary. A unique index prevents two users from sharing an Email.
 * The one-to-many link to UserProjectRank is declared again from this side, with the rank rows
 * requiring a user.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.ProjectClasses;

namespace UMLight_Admin.Database.TypeConfigurations
{
    internal class UserTypeConfiguration : IEntityTypeConfiguration<User>
    {
        public void Configure(EntityTypeBuilder<User> builder)
        {
            builder.ToTable("Users");

            builder.HasKey(t => t.Guid).HasName("PK_Users_UserID");

            builder.Property(t => t.Email).IsRequired(true).HasMaxLength(38);
            builder.Property(t => t.FirstName).IsRequired(true).HasMaxLength(64);
            builder.Property(t => t.LastName).IsRequired(true).HasMaxLength(64);
            builder.Property(t => t.Password).IsRequired(true).HasMaxLength(128);
            builder.Property(t => t.Salary).IsRequired(true);
            builder.Property(t => t.Rank).IsRequired(true).HasMaxLength(32);

            builder.HasMany(u => u.Projects).WithOne(p => p.User).IsRequired();

            builder.HasIndex(x => x.Email).IsUnique().HasName("UX_IDTypes_Email");

        }
    }
}
