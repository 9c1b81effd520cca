/*
 * Logger handed out by WrapperLoggerFactoryAdapter that records every write in the adapter's
 * buffer and forwards it to whichever logger currently serves its name. While the wrapping adapter
 * is still the global LogManager.Adapter, writes go to the adapter's wrapped factory. Once another
 * adapter has been installed, loggers come from that one, and the wrapping adapter's buffer is
 * released the first time this instance notices the switch.
 */
using System;
using Common.Logging;
using Common.Logging.Factory;

namespace Torlenex.Utils.Logging
{
	internal class WrapperLogger : AbstractLogger
	{
		private readonly WrapperLoggerFactoryAdapter _toWrapping;
		private readonly string _name;
		/// <summary>
		/// Only checked for null: it is set on the first switch to a different adapter, so
		/// ReleaseBuffer runs once per instance.
		/// </summary>
		private ILog _realLogger;


		public WrapperLogger(WrapperLoggerFactoryAdapter toWrapping, string name)
		{
			_toWrapping = toWrapping;
			_name = name;
		}


		private ILog GetInternalLogger()
		{
			if ( LogManager.Adapter == _toWrapping )
			{
				return _toWrapping.WrappedLogger.GetLogger( _name );
			}

			var logger = LogManager.Adapter.GetLogger( _name );
			if ( _realLogger == null )
			{
				_toWrapping.ReleaseBuffer();
				_realLogger = logger;
			}

			return logger;
		}

		public override bool IsTraceEnabled
		{
			get { return GetInternalLogger().IsTraceEnabled; }
		}

		public override bool IsDebugEnabled
		{
			get { return GetInternalLogger().IsDebugEnabled; }
		}

		public override bool IsErrorEnabled
		{
			get { return GetInternalLogger().IsErrorEnabled; }
		}

		public override bool IsFatalEnabled
		{
			get { return GetInternalLogger().IsFatalEnabled; }
		}

		public override bool IsInfoEnabled
		{
			get { return GetInternalLogger().IsInfoEnabled; }
		}

		public override bool IsWarnEnabled
		{
			get { return GetInternalLogger().IsWarnEnabled; }
		}

		protected override void WriteInternal( LogLevel level, object message, Exception exception )
		{
			// Levels outside the switch leave the action null, so such a message is buffered but
			// not forwarded.
			Action < ILog, object, Exception > action = null;
			switch ( level )
			{
				case ( LogLevel.Trace ):
				{
					action = ( log, messsage, ex ) => log.Trace( messsage, ex );
					break;
				}
				case ( LogLevel.Debug ):
				{
					action = ( log, messsage, ex ) => log.Debug( messsage, ex );
					break;
				}
				case ( LogLevel.Info ):
				{
					action = ( log, messsage, ex ) => log.Info( messsage, ex );
					break;
				}
				case ( LogLevel.Warn ):
				{
					action = ( log, messsage, ex ) => log.Warn( messsage, ex );
					break;
				}
				case ( LogLevel.Error ):
				{
					action = ( log, messsage, ex ) => log.Error( messsage, ex );
					break;
				}
				case ( LogLevel.Fatal ):
				{
					action = ( log, messsage, ex ) => log.Fatal( messsage, ex );
					break;
				}
			}

			// Buffering happens before the logger lookup below, which may release the buffer.
			_toWrapping.AddToBuffer( _name, level, message, exception );

			action?.Invoke( GetInternalLogger(), message, exception );
		}

	}
}
