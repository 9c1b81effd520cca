/*
 * Exposes the importer to the service host as a System.AddIn add-in. Identity, name and license id
 * come from VcStartup constants, while publisher and version are obtained from this class's
 * assembly through AssemblyHelper. Setup performs the one-time database initializer registration,
 * and GenerateSchedulerJobIdentities declares the two scheduled jobs the host can run.
 */
using System;
using System.AddIn;
using System.AddIn.Pipeline;
using System.Collections.Generic;
using Torlenex.QuareZo3.AddInView;
using Torlenex.Projects.SupplyConnect;
using Torlenex.Utils;

namespace Torlenex.Projects.SupplyConnect
{
	/// <summary>
	/// Addin für den ServiceHost
	/// </summary>
	[AddIn("Supply-Connect Importer", Publisher = VcStartup.AssemblyCompany, Description = VcStartup.AssemblyDescription, Version = VcStartup.AssemblyVersion)]
	[QualificationData("Restart", "true")]
	public class VcAddIn : InitJobAddInView
	{
		public VcAddIn() : base(null) { }

		public override Guid Identity => VcStartup.AssemblyId;
		public override string Name => VcStartup.AssemblyTitle;
		public override string Publisher => AssemblyHelper.AssemblyCompany(typeof(VcAddIn).Assembly);
		public override Version Version => AssemblyHelper.AssemblyVersion(typeof(VcAddIn).Assembly);
		public override string LicenseIdentity => VcStartup.LicenseIdentifier;

		public override bool Setup()
		{
			// A static flag in VcStartup guards this call, so a repeated Setup, or the desktop
			// plugin's own call, is a no-op; Setup reports success either way.
			VcStartup.Intialize();
			return true;
		}

		protected override IEnumerable<JobIdentity> GenerateSchedulerJobIdentities()
		{
			yield return new JobIdentity("Supply-Connect Importer - Article Exchange", "ArticleDataJob", "SupplyConnectImporter", null, JobType.Scheduler);
			yield return new JobIdentity("Supply-Connect Importer - Quick Sync", "QuickSyncJob", "SupplyConnectImporter", null, JobType.Scheduler);
		}
	}
}
