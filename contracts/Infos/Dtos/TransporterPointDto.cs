/*
 * A point as the services return it: the create/update fields plus the entity's Id.
 */
using System;

namespace Zalvotia.Ics.Transporter.Infos.Dtos;

public class TransporterPointDto : CreateUpdateTransporterPointDto
{
    public Guid Id { get; set; }
}
