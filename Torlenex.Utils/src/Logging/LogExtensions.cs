/*
 * Extension methods on ILog that write an error message to the log and build, but do not throw, an
 * exception of a chosen type carrying the same message, so the caller can throw it. The overloads
 * form a chain. Those without a callback supply one that builds TException through Catel's
 * ExceptionFactory, and those without a format provider supply the invariant culture. All of them
 * end in the six-argument overload that formats, logs and invokes the callback. A null log skips
 * logging but the exception is still created.
 */
using System;
using System.Globalization;
using Common.Logging;
using Catel;

namespace Torlenex.Utils.Logging
{
	/// <summary>
	/// ILog extensions
	/// </summary>
	public static class LogExtensions
	{
		/// <summary>
		/// Error and create exception
		/// </summary>
		public static Exception ErrorAndCreateException<TException>( this ILog log
		                                                           , string           messageFormat
		                                                           , params object[]  args ) where TException : Exception
		{
			// The cast makes the call pick the inner-exception overload; an untyped null would
			// also fit the callback parameter of the overload above and make the call ambiguous.
			return ErrorAndCreateException<TException>( log, (Exception) null, messageFormat, args );
		}

		/// <summary>
		/// Error and create exception
		/// </summary>
		public static Exception ErrorAndCreateException<TException>( this ILog                                           log
		                                                           , Func<string, TException> createExceptionCallback
		                                                           , string                                         messageFormat
		                                                           , params object[]                                args ) where TException : Exception
		{
			// Passes no inner exception, so the callback alone decides what the new exception
			// wraps; the overload reached here formats with the invariant culture.
			return ErrorAndCreateException<TException>( log, null, createExceptionCallback, messageFormat, args );
		}

		/// <summary>
		/// Error and create exception
		/// </summary>
		public static Exception ErrorAndCreateException<TException>( this ILog      log
		                                                           , Exception      innerException
		                                                           , string         messageFormat
		                                                           , params object[]  args ) where TException : Exception
		{
			// Supplies a default callback that hands the formatted message and the captured inner
			// exception to ExceptionFactory; formatting then uses the invariant culture via the
			// overload that takes a callback.
			return ErrorAndCreateException<TException>( log
			                                          , innerException
			                                          , ( msg => {
				                                            var ex = ExceptionFactory.CreateException<TException>( msg, innerException );
				                                            // A null from the factory is treated as TException
				                                            // lacking a constructor that takes the message; this
				                                            // is logged and turned into a NotSupportedException
				                                            // instead of a returned exception.
				                                            if ( ex == null )
				                                            {
					                                            var error = $"Exception type '{typeof(TException).Name}' does not have a constructor accepting a string";
					                                            log?.Error( error );
					                                            throw new NotSupportedException( error );
				                                            }
				                                            return ex;
			                                            })
			                                          , messageFormat
			                                          , args );
		}

		/// <summary>
		/// Error and create exception
		/// </summary>
		public static Exception ErrorAndCreateException<TException>( this ILog     log
		                                                           , IFormatProvider formatProvider
		                                                           , Exception      innerException
		                                                           , string         messageFormat
		                                                           , params object[]  args ) where TException : Exception
		{
			// Same default callback as the overload above, but the caller's format provider goes
			// straight to the final overload instead of the invariant culture.
			return ErrorAndCreateException<TException>( log
					                                  , formatProvider
					                                  , innerException
					                                  , ( msg => {
						                                    var ex = ExceptionFactory.CreateException<TException>( msg, innerException );
						                                    if ( ex == null )
						                                    {
							                                    var error = $"Exception type '{typeof(TException).Name}' does not have a constructor accepting a string";
							                                    log?.Error( error );
							                                    throw new NotSupportedException( error );
						                                    }
						                                    return ex;
						                                    })
					                                  , messageFormat
					                                  , args );
		}

		/// <summary>
		/// Error and create exception
		/// </summary>
		public static Exception ErrorAndCreateException<TException>( this ILog                                           log
		                                                           , Exception                                           innerException
		                                                           , Func<string, TException> createExceptionCallback
		                                                           , string                                               messageFormat
		                                                           , params object[]                                      args ) where TException : Exception
		{
			// Fixes the culture for number and date placeholders, so for example 1.5 formats as
			// "1.5" whatever the current thread's culture is.
			return ErrorAndCreateException<TException>( log
			                                          , CultureInfo.InvariantCulture
			                                          , innerException
			                                          , createExceptionCallback
			                                          , messageFormat
			                                          , args );
		}

		/// <summary>
		/// Error and create exception
		/// </summary>
		public static Exception ErrorAndCreateException<TException>( this ILog                                           log
		                                                           , IFormatProvider                                     formatProvider
		                                                           , Exception                                           innerException
		                                                           , Func<string, TException> createExceptionCallback
		                                                           , string                                               messageFormat
		                                                           , params object[]                                      args ) where TException : Exception
		{
			// A null format becomes an empty message rather than failing.
			var message = messageFormat ?? string.Empty;
			// Formatting runs only when arguments are given, so a format such as "Value {0}" with
			// no arguments is logged and used verbatim, braces included; with arguments, a
			// malformed format makes string.Format throw before anything is logged.
			if ( args != null && args.Length > 0 )
			{
				message = string.Format( formatProvider, message, args );
			}

			if ( log != null )
			{
				// The inner exception is attached to the log entry here; whether the returned
				// exception wraps it is up to the callback.
				if ( innerException != null )
				{
					log.Error( message, innerException );
				}
				else
				{
					log.Error( message );
				}
			}

			// The callback runs after logging, so the message is already in the log even if
			// building the exception fails.
			var exceptionToThrow = createExceptionCallback(message);
			// Guards custom callbacks too: a callback returning null gets the same
			// NotSupportedException as the default factory path.
			if ( exceptionToThrow == null)
			{
				var error = $"Exception type '{typeof(TException).Name}' does not have a constructor accepting a string";
				log?.Error( error );
				throw new NotSupportedException( error );
			}

			return exceptionToThrow;
		}
	}
}
