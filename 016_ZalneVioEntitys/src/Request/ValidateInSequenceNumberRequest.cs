/*
 * Carries one sequence number for a product, given by both Guid and Id, within one shop.
 */
using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    public class ValidateInSequenceNumberRequest
    {
        public Guid ProductGUID { get; set; }

        public long ProductId { get; set; }

        public long ShopId { get; set; }

        public string SequenceNumber { get; set; }
    }
}
