/*
 * General list request that adds an item type filter, a recursive flag and a metadata string to
 * the base list fields. Empty is a shared instance.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class ListRequestDto : ListBaseRequestDto
{
	[Description("Type of items we want to list. Null means no filtering.")]
	public ItemType? ItemType { get; set; }

	[Description("The number of the page.")]
	public bool RecursiveMode { get; set; }

	public string Metadata { get; set; } = string.Empty;

	public static readonly ListRequestDto Empty = new ListRequestDto();
}
