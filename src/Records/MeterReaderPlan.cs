/*
 * Stores a planned value for one meter client at a given time, scoped to a tenant and fully
 * audited. The client link is held twice, as the ClientId key and as the Client navigation bound
 * to it by ForeignKey.
 */
using Zalvotia.Ics.MeterReader.Clients;
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Volo.Abp;
using System.ComponentModel.DataAnnotations.Schema;
using Zalvotia.Ics.AlarmClose.Infos;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.MeterReader.Records;

public class MeterReaderPlan: FullAuditedEntity<Guid>, IMultiTenant
{
    public virtual Guid? TenantId { get; set; }

    public virtual Guid ClientId { get; set; }

    [ForeignKey(nameof(ClientId))]
    public MeterReaderClient Client { get; set; }

    public virtual DateTime PlanTime { get; set; }

    public virtual double Value { get; set; }

    protected MeterReaderPlan()
    {

    }

    /// <summary>
    /// The clientId and client arguments are taken separately, and nothing checks that client.Id
    /// equals clientId.
    /// </summary>
    public MeterReaderPlan(Guid id, Guid? tenantId, Guid clientId, MeterReaderClient client, DateTime planTime, double value): base(id)
    {
        TenantId = tenantId;
        ClientId = clientId;
        Client = client;
        PlanTime = planTime;
        Value = value;
    }
}
