/*
 * One entry in a browse listing: id, name, modification time, path and item type. Size is
 * nullable, so an entry may carry no size.
 */
using System;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class BrowseItemDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime Modified { get; set; }
        public int? Size { get; set; }
        public string ItemPath { get; set; }
        public ItemType ItemType { get; set; }
    }
}
