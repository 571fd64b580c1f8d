/*
 * Maps UserProjectRank as the join between users and projects: a composite key of (UserId,
 * ProjectId), so each user has at most one rank per project, and a required Rank of up to 16
 * characters. With ClientCascade, Entity Framework deletes tracked ranks when their user or
 * project is deleted, rather than the database doing so.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.ProjectClasses;

namespace UMLight_Admin.Database.TypeConfigurations
{
    internal class UserProjectRankTypeConfiguration : IEntityTypeConfiguration<UserProjectRank>
    {
        public void Configure(EntityTypeBuilder<UserProjectRank> builder)
        {
            builder.ToTable("UserProjectRanks");

            builder.HasKey(u => new { u.UserId, u.ProjectId }).HasName("PK_UserProjectRanks_UserProjectRankID");

            builder.Property(u => u.Rank).IsRequired(true).HasMaxLength(16);

            builder.HasOne(s => s.User).WithMany(c => c.Projects).HasForeignKey(s => s.UserId).OnDelete(DeleteBehavior.ClientCascade);
            builder.HasOne(s => s.Project).WithMany(r => r.Users).HasForeignKey(s => s.ProjectId).OnDelete(DeleteBehavior.ClientCascade);
        }
    }
}
