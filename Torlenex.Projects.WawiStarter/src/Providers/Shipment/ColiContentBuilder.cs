/*
 * Fluent builder that writes optional details straight into the ColiContent it was given. Each
 * setter stores one value on that object and returns the builder so calls can be chained. The
 * content is not copied, so the caller's instance sees every change at once.
 */
using System;
using Torlenex.Core.Services;

namespace Torlenex.Projects.WawiStarter.Providers.Shipment
{
    /// <summary>
    /// Fills the optional details of one <see cref="ColiContent"/>.
    /// </summary>
    internal class ColiContentBuilder : ColiContentBuilderBase
    {
        /// <summary>
        /// The instance the caller passed in; no null check is made.
        /// </summary>
        private readonly ColiContent _content;

        public ColiContentBuilder(ColiContent content)
        {
            _content = content;
        }

        public override IColiContentBuilder SetBestBefordeDate(DateTime bestBeforeDate)
        {
            _content.BestBeforeDate = bestBeforeDate;
            return this;
        }

        public override IColiContentBuilder SetLotNumber(string lotNumberofItem)
        {
            _content.LotNumber = lotNumberofItem;
            return this;
        }

        public override IColiContentBuilder SetOrderPositionNumber(int positionNumber)
        {
            _content.OrderPositionNumber = positionNumber;
            return this;
        }

        public override IColiContentBuilder SetSerialNumber(string serialNumberOfItem)
        {
            _content.SerialNumber = serialNumberOfItem;
            return this;
        }
    }
}
