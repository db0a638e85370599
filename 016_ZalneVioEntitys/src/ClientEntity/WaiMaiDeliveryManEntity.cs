/*
 * Stores a delivery person with code, name and phone number in the WaiMaiDeliveryMan table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("WaiMaiDeliveryMan")]
    public class WaiMaiDeliveryManEntity : BaseEntity
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
    }
}
