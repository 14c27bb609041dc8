/*
 * A task as the services return it: the create/update fields plus the entity's Id.
 */
using System;

namespace Zalvotia.Ics.Transporter.Infos.Dtos;

public class TransporterTaskDto : CreateUpdateTransporterTaskDto
{
    public Guid Id { get; set; }
}
