// Stand-in for the backend's sign-in service: /rest/Login (user id and password, terms, user id
// reminder, temporary password, password change, social identity), the MyChoice verification
// e-mail resend and DELETE /login/v1/registration/basic/{loc}. Login codes are the backend's:
// "0" signed in, "4" user id or password not correct, "7" locked, "9" password expired (a new one
// is needed), "10" terms to accept, "20" social identity not linked yet.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace TelleTraBackend
{
    public static class LoginEndpoints
    {
        public static void Map(Backend backend, WebApplication app)
        {
            BackendState state = backend.State;
            backend.Rest("LoginSubmitUserIdRequest", (request, context) =>
                new { LoginSubmitUserIdResponse = Submit(state, Backend.Text(request, "UserId"), Backend.Text(request, "Password")) });
            backend.Rest("LoginAcceptTermsAndConditionsRequest", (request, context) =>
            {
                User user = state.SessionUser(Backend.Text(request, "LoginSessionToken"));
                if (user == null)
                    return Backend.Fault("250002", "Invalid Authentication Information.");
                user.MustAcceptTerms = false;
                return new { LoginAcceptTermsAndconditionsResponse = Answer(state, user, "0") };
            });
            backend.Rest("LoginChangePasswordRequest", (request, context) =>
            {
                User user = state.SessionUser(Backend.Text(request, "LoginSessionToken"));
                string password = Backend.Text(request, "NewPassword");
                if (user == null)
                    return Backend.Fault("250002", "Invalid Authentication Information.");
                if (string.IsNullOrEmpty(password) || password.Length < 8 || password == user.Password)
                    return Backend.Fault("9610035", "The new password does not meet the password rules.");
                user.Password = password;
                user.PasswordExpired = false;
                user.TemporaryPassword = null;
                return new { LoginChangePasswordResponse = Answer(state, user, "0") };
            });
            backend.Rest("RestoreUserIDsRequest", (request, context) =>
            {
                string email = Backend.Text(request, "EmailAddress")?.Trim();
                if (!state.Users.Any(u => u.Registered && string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase)))
                    return Backend.Fault("9610073", "No user id is registered with this e-mail address.");
                return new { RestoreUserIDsResponse = new { Response = Backend.Status() } };
            });
            backend.Rest("SendTempPasswordRequest", (request, context) =>
            {
                User user = state.FindUser(Backend.Text(request, "UserID"));
                if (user == null || !user.Registered || !string.Equals(user.Email, Backend.Text(request, "EmailAddress")?.Trim(), StringComparison.OrdinalIgnoreCase))
                    return Backend.Fault("9610064", "The user id and e-mail address do not match.");
                if (user.FraudHold)
                    return Backend.Fault("9651012", "The account is on hold.");
                // The temporary password signs in once and then has to be changed.
                user.TemporaryPassword = "Tmp" + Guid.NewGuid().ToString("N").Substring(0, 8);
                Console.WriteLine("temporary password for " + user.UserId + ": " + user.TemporaryPassword);
                return new { SendTempPasswordResponse = new { Response = Backend.Status() } };
            });
            backend.Rest("LoginWithSocialIdentityRequest", (request, context) =>
            {
                // The social providers sign nobody in here, so no identity is ever linked yet: the
                // app is asked to link it to a user id (code 20) with this login session.
                var pending = new User { UserId = "" };
                var tokens = state.OpenSession(pending);
                state.SignedIn = null;
                return new
                {
                    LoginWithSocialIdentityResponse = new
                    {
                        Response = Backend.Status(),
                        LoginResponse = new { ResponseCode = new { Code = "20", Description = "Social identity is not linked" }, LoginSessionToken = tokens.LoginSession }
                    }
                };
            });
            backend.Rest("LinkToSocialIdentityAndLoginRequest", (request, context) =>
                new { LinkToSocialIdentityAndLoginResponse = Submit(state, Backend.Text(request, "UserId"), Backend.Text(request, "Password")) });

            app.MapGet("/mychoice/v2/enrollments/verificationemail/resend", (HttpContext context) =>
            {
                User user;
                lock (state.Lock)
                    user = state.FindUser(context.Request.Headers["Username"].ToString());
                if (user == null)
                    return Results.Json(new { Response = new { Errors = new[] { new { Code = "9610114", Message = "The account was not found." } } }, ResponseCode = 1 }, Backend.JsonOptions, statusCode: 400);
                return Results.Json(new { Response = new { Code = "0", Message = "Verification e-mail sent to " + user.Email }, ResponseCode = 0 }, Backend.JsonOptions);
            });

            app.MapDelete("/login/v1/registration/basic/{loc}", (HttpContext context) =>
            {
                lock (state.Lock)
                {
                    User user = state.FindUser(context.Request.Headers["Username"].ToString());
                    if (user == null || !user.Registered || user.Password != context.Request.Headers["Password"].ToString())
                        return Results.Json(new { responseCode = 90 }, Backend.JsonOptions);
                    user.Registered = false;
                    foreach (string token in state.Sessions.Where(p => p.Value == user).Select(p => p.Key).ToList())
                        state.Sessions.Remove(token);
                    if (state.SignedIn == user)
                        state.SignedIn = null;
                    return Results.Json(new { cancelRegistrationResponse = new { Response = Backend.Status() }, responseCode = 0 }, Backend.JsonOptions);
                }
            });
        }

        /// <summary>Checks a user id and password (or a temporary password) and answers with the login code.</summary>
        private static object Submit(BackendState state, string userId, string password)
        {
            User user = state.FindUser(userId);
            if (user == null || !user.Registered)
                return Answer(state, null, "4");
            if (user.Locked)
                return Answer(state, null, "7");
            bool temporary = user.TemporaryPassword != null && password == user.TemporaryPassword;
            if (!temporary && password != user.Password)
            {
                user.PasswordFailures++;
                if (user.PasswordFailures >= state.MaximumPasswordFailures)
                {
                    user.Locked = true;
                    return Answer(state, null, "7");
                }
                return Answer(state, null, "4");
            }
            user.PasswordFailures = 0;
            if (temporary || user.PasswordExpired)
                return Answer(state, user, "9");
            return Answer(state, user, user.MustAcceptTerms ? "10" : "0");
        }

        /// <summary>The LoginResponse block; a session is opened for a known user (code 0, 9 and 10 all need one).</summary>
        private static object Answer(BackendState state, User user, string code)
        {
            string description = code switch
            {
                "0" => "Success",
                "4" => "The user id or password is not correct",
                "7" => "The user id is locked",
                "9" => "The password has to be changed",
                "10" => "The terms and conditions have to be accepted",
                _ => ""
            };
            if (user == null)
                return new { Response = Backend.Status(), LoginResponse = new { ResponseCode = new { Code = code, Description = description } } };
            // A session that must still accept terms or change its password reads its own profile.
            var tokens = state.OpenSession(user);
            return new
            {
                Response = Backend.Status(),
                LoginResponse = new
                {
                    ResponseCode = new { Code = code, Description = description },
                    AuthenticationToken = code == "0" ? tokens.Authentication : null,
                    LoginSessionToken = tokens.LoginSession,
                    DALSALORUserID = user.UserId,
                    EligibleForMyChoiceIndicator = state.MyChoiceCountries.Contains(user.Country) ? "Y" : "N"
                }
            };
        }
    }
}
