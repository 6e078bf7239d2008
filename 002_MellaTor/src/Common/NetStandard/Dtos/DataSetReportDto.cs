/*
 * Report shape for a data set: enum-keyed metadata plus lists of fields and filter variables, all
 * starting empty rather than null.
 */
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class DataSetReportDto : LabelItemReportDto
{
	public Dictionary<DataSetMetadataKey, string> Metadata { get; set; } = new Dictionary<DataSetMetadataKey, string>();

	/// <summary>
	/// TypeNameHandling.None keeps type names out of these elements, whatever the serializer's
	/// wider setting is.
	/// </summary>
	[JsonProperty(TypeNameHandling = TypeNameHandling.None)]
	public List<DatabaseFieldReportDto> Fields { get; set; } = new List<DatabaseFieldReportDto>();

	[JsonProperty(TypeNameHandling = TypeNameHandling.None, DefaultValueHandling = DefaultValueHandling.Ignore)]
	public List<VariableReportDto> FilterVariables { get; set; } = new List<VariableReportDto>();
}
