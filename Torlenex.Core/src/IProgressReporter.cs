/*
 * Contract for a progress tracker. Callers mark start and end and report status in several ways:
 * as item counts (gesamtItems and finishedItems) in decimal, int or long, as a percentage, or as
 * text alone, and each report may carry text. Subscribers receive ProgressChanged. Read-only
 * properties expose the current percentage, text, counts and timing figures. DecimalPlaces and
 * RoundPercentage can be set.
 */
using System;
using Torlenex.Utils;
using Torlenex.Utils.Service;

namespace Torlenex.Core
{
	public interface IProgressReporter
	{
		event EventHandler<ProgressChangedEventArgs> ProgressChanged;
		void ReportStartMark();
		void ReportEndMark();
		void ReportStatus(decimal gesamtItems, decimal finishedItems);
		void ReportStatus(decimal gesamtItems, decimal finishedItems, string text);
		void ReportStatus(decimal percentage);
		void ReportStatus(decimal percentage, string text);
		void ReportStatus(int gesamtItems, int finishedItems);
		void ReportStatus(int gesamtItems, int finishedItems, string text);
		void ReportStatus(long gesamtItems, long finishedItems);
		void ReportStatus(long gesamtItems, long finishedItems, string text);
		void ReportStatus(string text);

		TimeSpan? Average { get; }
		string CurrentText { get; }
		int DecimalPlaces { get; set; }
		TimeSpan? ElapsedTime { get; }
		decimal Percentage { get; }
		TimeSpan? RemainingTime { get; }
		decimal? GesamtItems { get; }
		decimal? FinishedItems { get; }
		bool RoundPercentage { get; set; }
		void Reset();
	}
}
