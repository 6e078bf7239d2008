/*
 * Paging fields: a page size of 1 to 100 that defaults to 100, and a page number from 1.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public abstract class PageableBaseRequestDto
{
	/// <summary>
	/// Range is only checked during validation; the setters themselves accept any int.
	/// </summary>
	[Range(1, 100)]
	[Description("The size of the page.")]
	public int PageSize { get; set; } = 100;

	[Range(1, int.MaxValue)]
	[Description("The number of the page.")]
	public int PageNumber { get; set; } = 1;
}
