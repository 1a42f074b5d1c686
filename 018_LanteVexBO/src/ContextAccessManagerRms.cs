/*
 * Adds credential-based sign-in on top of the desktop access manager, remembering the network
 * credential of a direct logon so that user-database operations can act as that user later. Logon
 * stores the credential first and then hands the user fields to the base class. IsDirect,
 * ChangePassword and GetManager(true) all read that stored credential. The static GetManager
 * builds a user manager from a database context's connection string.
 */
using System;
using System.Net;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.BO;
using CYVANO.User.Rules;
using DRADETO.Welvodor.DB;

namespace LanteVex.BO
{
   public class ContextAccessManagerRms : ContextAccessManagerDesktop
   {
      #region Implementation
      /// <summary>
      /// Holds the credential of a direct logon. It is null after an anonymous Logon(bool), and in
      /// that case IsDirect is false and ChangePassword is refused.
      /// </summary>
      NetworkCredential _nc;
      public ContextAccessManagerRms(IBusinessContext ctx)
         : base(ctx)
      {
      }
      internal void Logon(IRRUserEntry user, NetworkCredential credential)
      {
         if(user==null)
         {
            throw new ArgumentNullException("user");
         }

         this._nc = credential;
         base.Logon(user.ID, user.Number, user.Name, user.Email, user.IsAdmin);
      }
      internal void Logon(bool admin)
      {
         this._nc = null;
         base.Logon(0, string.Empty, string.Empty, string.Empty, admin);
      }
      #region IContextAccess
      public override bool IsDirect
      {
         get { return (this._nc!=null); }
      }
      public override void ChangePassword(string oldPassword, string newPassword)
      {
         //without credentials of a direct login the password cannot be changed
         if (this._nc == null)
         {
            throw new ValidationException(ResAppText.Text("ERR_INVALID_USER"));
         }

         // Fetches a manager without logging in, because the Login call below does that with the
         // old password.
         IRRUserManager users = this.GetManager(false);

         if (users == null)
         {
            return;
         }

         IRRUserEntry user = users.Login(this._nc.UserName, oldPassword);
         if (user == null)
         {
            //re-attempt failed
            throw new ValidationException(ResAppText.Text("ERR_INVALID_USER"));
         }

         users.Change(newPassword);

         // Keeps the stored credential in step with the new password, so a later GetManager(true)
         // logs in with it.
         this._nc.Password = newPassword;
      }
      #endregion

      public IRRUserManager GetManager(bool login)
      {
         // A login manager needs stored credentials, so without them the result is null rather
         // than an anonymous manager.
         if (login && this._nc == null)
         {
            return null;
         }

         IRRUserManager users = GetManager(base.Context as IDatabaseContext);

         if (users != null)
         {
            if (login)
            {
               users.Login(this._nc.UserName, this._nc.Password);
            }
         }
         return users;
      }
      //ctx could be null - result could be null
      public static IRRUserManager GetManager(IDatabaseContext ctx)
      {
         if (ctx == null)
         {
            return null;
         }
         IRRUserManager users = RRUserFactory.GetManager();
         // The manager is built from the context database's connection string.
         users.Build(ctx.Database.ConnectionString, 0);
         return users;
      }
      #endregion

   }
}
