/*
 * Base for document item request bodies; it adds an internal data list that JSON schema generation
 * leaves out.
 */
using NJsonSchema.Annotations;
using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public abstract class DocumentItemBaseRequestDto : DocumentItemBaseDto
{
	[JsonSchemaIgnore]
	public IList<InternalData> InternalData { get; set; } = new List<InternalData>();
}
