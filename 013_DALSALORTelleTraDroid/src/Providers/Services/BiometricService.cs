/*
 * Reports which biometric methods the device can use and runs the AndroidX BiometricPrompt for
 * login. Authenticate builds a prompt whose callback handler holds the caller's success and
 * failure delegates plus a TaskCompletionSource, then awaits that source, so the returned task
 * ends only after the handler reports an error or a success, or after a setup exception completes
 * it. Errors are mapped to BiometricStatus values before the failure delegate is called. The
 * string-based overload throws on Android.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using AndroidX.Biometric;
using AndroidX.Core.Content;
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Essentials;
using static Android.Resource;
using Application = Android.App.Application;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    public class BiometricService : IBiometricService
    {
        public BiometricType SupportedBiometricType()
		{
			try
			{
				// Only API levels above Lollipop MR1, that is 23 and later, are checked; anything
				// older reports None.
				if (Android.OS.Build.VERSION.SdkInt > Android.OS.BuildVersionCodes.LollipopMr1)
				{
					var context = Application.Context;
					var biometricManager = BiometricManager.From(context);
					var canAuthenticate = biometricManager.CanAuthenticate();

					var hasFingerPrintSensor = context.PackageManager.HasSystemFeature("android.hardware.fingerprint");
					var hasFaceAuthentication = context.PackageManager.HasSystemFeature("android.hardware.biometrics.face");
					var keyguardManager = (Android.App.KeyguardManager)context.GetSystemService(Android.Content.Context.KeyguardService);
					var SecureLock = keyguardManager.IsKeyguardSecure;

					// Without a secure lock screen (PIN, pattern or password) None is returned,
					// even when sensors exist and CanAuthenticate succeeds.
					if (!SecureLock)
                    {
                        return BiometricType.None;
                    }					

					// Order matters: both sensors give All, else a fingerprint sensor gives Touch,
					// else face gives Face. Example: success with only a fingerprint sensor
					// returns Touch; any non-success result from CanAuthenticate returns None.
					if (canAuthenticate == BiometricManager.BiometricSuccess && hasFaceAuthentication && hasFingerPrintSensor)
					{
						return BiometricType.All;
					}
					else if (canAuthenticate == BiometricManager.BiometricSuccess && hasFingerPrintSensor)
					{
						return BiometricType.Touch;
					}
					else if (canAuthenticate == BiometricManager.BiometricSuccess && hasFaceAuthentication)
					{
						return BiometricType.Face;
					}
					return BiometricType.None;
				}
				return BiometricType.None;
			}
			catch (Exception ex)
			{
				// Exceptions are logged and treated as no biometrics available.
				ExceptionHandler.Handle(ex, nameof(SupportedBiometricType));
				return BiometricType.None;
			}
		}

		

        public async Task Authenticate(Func<Task> successAction, Func<BiometricStatus, Task> failureAction, string loginTypeText)
        {
            // Completed by the handler or by the catch below; the finally awaits it, so the
            // returned task follows the prompt's outcome rather than just its display.
            var taskCompletionSource = new TaskCompletionSource<bool>();
            try
            {
               
                var authenticationCallback = new BiometricAuthenticationHandler(successAction, failureAction,taskCompletionSource);

                var prompt = new BiometricPrompt.PromptInfo.Builder()
                                .SetTitle(PCL.Resources.Resx.AppStringResources.login_button_text)
                                .SetDescription(loginTypeText)
                                .SetConfirmationRequired(true)                            
                                .SetNegativeButtonText(PCL.Resources.Resx.AppStringResources.cancel_button_text.ToUpper())
                                .Build();
                // The main executor makes the handler's callbacks run on the UI thread.
                var biometricPrompt = new BiometricPrompt(DordaDorMainActivity.Instance, ContextCompat.GetMainExecutor(DordaDorMainActivity.Instance.ApplicationContext), authenticationCallback);
                biometricPrompt.Authenticate(prompt);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(Authenticate));
                PCL.Services.Services.Logger.Debug("Exception biometrics {0}", ex.Message);
                // Completes the source when the prompt could not be shown, so the await in finally
                // does not wait forever; the failure delegate is not called in this case.
                taskCompletionSource.TrySetResult(true);
            }
            finally
            {
                await taskCompletionSource.Task;
            }
        }

        public Task<Tuple<bool, BiometricStatus>> Authenticate(string text)
        {
            throw new NotImplementedException("This method is only be used for iOS");
        }

        /// <summary>
        /// Maps BiometricPrompt callbacks to the caller's delegates and completes the shared source
        /// on every error and on each success path that reaches the posted action.
        /// </summary>
        internal class BiometricAuthenticationHandler : BiometricPrompt.AuthenticationCallback
        {
            private Func<Task> authSuccessAction;
            private Func<BiometricStatus, Task> authFailureAction;
            private TaskCompletionSource<bool> tcs;
            private static readonly byte[] SECRET_BYTES = { 1, 2, 3, 4, 5, 6, 7, 8, 9 };

            public BiometricAuthenticationHandler(Func<Task> successAction, Func<BiometricStatus, Task> failureAction,TaskCompletionSource<bool> taskCompletionSource)
            {
                authSuccessAction = successAction;
                authFailureAction = failureAction;
                tcs = taskCompletionSource;
            }
			
            public override void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString)
            {
                base.OnAuthenticationError(errorCode, errString);

                // Each branch invokes the failure delegate without awaiting its task, then
                // completes the source. Example: ErrorLockout reports TooManyAttemptsOrSystemBusy;
                // a code with no case of its own reports Failure.
                switch (errorCode)
                {
                    case BiometricPrompt.ErrorUnableToProcess:
                        authFailureAction?.Invoke(BiometricStatus.Cancel);
                        tcs?.TrySetResult(true);
                        break;
                    case BiometricPrompt.ErrorTimeout:
                        authFailureAction?.Invoke(BiometricStatus.Timeout);
                        tcs?.TrySetResult(true);
                        break;
                    case BiometricPrompt.ErrorLockout:
                        authFailureAction?.Invoke(BiometricStatus.TooManyAttemptsOrSystemBusy);
                        tcs?.TrySetResult(true);
                        break;
                    case BiometricPrompt.ErrorUserCanceled:
					// This code is handled the same as a user cancel and reports Fallback.
					case 13:
                        authFailureAction?.Invoke(BiometricStatus.Fallback);
                        tcs?.TrySetResult(true);
                        break;
                    default:
                        authFailureAction?.Invoke(BiometricStatus.Failure);
                        tcs?.TrySetResult(true);
                        break;
                }               
            }

            /// <summary>
            /// A not-recognised attempt completes nothing: the prompt stays open for another try,
            /// and the awaited source keeps waiting for an error or a success.
            /// </summary>
            public override void OnAuthenticationFailed()
            {
                base.OnAuthenticationFailed();
            }

            public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult result)
            {
                base.OnAuthenticationSucceeded(result);
                PCL.Services.Services.Logger.Debug("BiometricAuthenticationHandler Class","OnAuthenticationSucceeded");
                // When the result carries a cipher, DoFinal must run on the fixed byte array
                // before success is reported; without one, success is reported directly.
                if (result?.CryptoObject?.Cipher != null)
                {
                    try
                    {
                       var doFinal = result.CryptoObject.Cipher.DoFinal(SECRET_BYTES);
                       // Posting to a Handler defers the success delegate to a later message, and
                       // the source is completed only after that delegate's task finishes.
                       var handler = new Handler();
                       handler.Post(async () =>
                       {
                           await authSuccessAction?.Invoke();
                           tcs?.TrySetResult(true);
                       });

                    }
                    catch (Javax.Crypto.BadPaddingException ex)
                    {                        
                        // Both handled crypto exceptions are only logged; success is not reported
                        // for this result.
                        ExceptionHandler.Handle(ex, nameof(OnAuthenticationSucceeded));
                    }
                    catch (Javax.Crypto.IllegalBlockSizeException ex)
                    {                        
                        ExceptionHandler.Handle(ex, nameof(OnAuthenticationSucceeded));
                    }
                }
                else
                {
                    var handler = new Handler();
                    handler.Post(async () =>
                    {
                        await authSuccessAction?.Invoke();
                        tcs?.TrySetResult(true);
                    });
                }
            }

          
        }
    }
}
