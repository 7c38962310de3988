/*
 * Adds delegate-based and Task-based forms of the issuer and URL fetch methods. Each wraps an
 * Action in RetrieveConfigurationCallback, passes it to the bound JNI method, and that object's
 * completion method hands both arguments on to the Action. The Async forms return a Task completed
 * from that callback: a non-null exception faults it, otherwise the configuration becomes its
 * result.
 */
using Java.Interop;
using Android.Runtime;
using Org.Json;
using LorbeNo.AppAuth.Connectivity;
using System.Threading.Tasks;
using System;

namespace LorbeNo.AppAuth
{
	public partial class AuthorizationServiceConfiguration
	{
		public static void FetchFromIssuer(Android.Net.Uri lorbeNoConnectIssuerUri, Action<AuthorizationServiceConfiguration, AuthorizationException> callback)
		{
			FetchFromIssuer(lorbeNoConnectIssuerUri, new RetrieveConfigurationCallback(callback));
		}

		public static Task<AuthorizationServiceConfiguration> FetchFromIssuerAsync(Android.Net.Uri lorbeNoConnectIssuerUri)
		{
			var tcs = new TaskCompletionSource<AuthorizationServiceConfiguration>();

			FetchFromIssuer(lorbeNoConnectIssuerUri, (resp, ex) =>
			{
				// The exception is checked first, so if both arguments are non-null the Task
				// faults and the configuration is dropped.
				if (ex != null)
				{
					tcs.SetException(ex);
				}
				else
				{
					tcs.SetResult(resp);
				}
			});

			return tcs.Task;
		}

		public static void FetchFromUrl(Android.Net.Uri lorbeNoConnectDiscoveryUri, Action<AuthorizationServiceConfiguration, AuthorizationException> callback)
		{
			FetchFromUrl(lorbeNoConnectDiscoveryUri, new RetrieveConfigurationCallback(callback));
		}

		public static Task<AuthorizationServiceConfiguration> FetchFromUrlAsync(Android.Net.Uri lorbeNoConnectDiscoveryUri)
		{
			var tcs = new TaskCompletionSource<AuthorizationServiceConfiguration>();

			FetchFromUrl(lorbeNoConnectDiscoveryUri, (resp, ex) =>
			{
				if (ex != null)
				{
					tcs.SetException(ex);
				}
				else
				{
					tcs.SetResult(resp);
				}
			});

			return tcs.Task;
		}

		/// <summary>
		/// Derives from Java.Lang.Object so it can be passed to Java as the callback object.
		/// </summary>
		class RetrieveConfigurationCallback : Java.Lang.Object, IRetrieveConfigurationCallback
		{
			private Action<AuthorizationServiceConfiguration, AuthorizationException> callback;

			public RetrieveConfigurationCallback(Action<AuthorizationServiceConfiguration, AuthorizationException> callback)
			{
				this.callback = callback;
			}

			void IRetrieveConfigurationCallback.OnFetchConfigurationCompleted(AuthorizationServiceConfiguration serviceConfiguration, AuthorizationException ex)
			{
				callback(serviceConfiguration, ex);
			}
		}
	}
}
