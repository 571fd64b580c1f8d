/*
 * Link row between a user and a project that carries the user's rank in that project; the full
 * constructor fills both the id fields and the navigations and defaults the rank to "member".
 */
using System;
using System.Linq;
using UMLight_Admin.Database;

namespace UMLight_Admin.Kernel.ProjectClasses
{
    class UserProjectRank
    {
        private Guid _userId;
        private Guid _projectId;
        private User _user;
        private Project _project;
        private string _rank;



        public Guid UserId { get => _userId; private set => _userId = value; }
        public Guid ProjectId { get => _projectId; private set => _projectId = value; }
        internal User User { get => _user; set => _user = value; }
        internal Project Project { get => _project; set => _project = value; }
        public string Rank { get => _rank; set => _rank = value; }

        public UserProjectRank()
        {

        }

        public UserProjectRank(User user, Project project, string rank="member")
        {
            this._userId = user.Guid;
            this._projectId = project.Guid;
            this._user = user;
            this._project = project;
            this._rank= rank;
        }

        /// <summary>
        /// Matches on both navigation Guids in the shared context; Single throws unless exactly one
        /// rank row pairs this user with this project.
        /// </summary>
        public static UserProjectRank get(Guid userGuid, Guid projectGuid)
        {
            return MainContext.Context.UserProjectRanks.Single(u => u.User.Guid == userGuid && u.Project.Guid == projectGuid);
        }
    }
}
