// The host's part: an ABP application that loads the meter-reader domain module and uses its entities.
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.MeterReader;
using Zalvotia.Ics.MeterReader.Clients;
using Zalvotia.Ics.MeterReader.Records;
using Zalvotia.Ics.MeterReader.Settings;

// Initialize must run before the service provider or the modules are read, and the using disposes
// the application when the top-level statements end.
using var application = AbpApplicationFactory.Create<MeterReaderDomainModule>();
application.Initialize();
Console.WriteLine("Modules: " + string.Join(", ", application.Modules.Select(m => m.Type.Name)));
// GetRequiredService throws if the provider was not registered, so this line also checks the
// registration.
Console.WriteLine("Settings provider: " + application.ServiceProvider.GetRequiredService<MeterReaderSettingDefinitionProvider>().GetType().Name);

var tenantId = Guid.NewGuid();
var office = new MeterReaderClient(Guid.NewGuid(), tenantId, "Office block", "M-001", 1, 8, 30, 0, 1520.5, null, "Main meter", 40);
var workshop = new MeterReaderClient(Guid.NewGuid(), tenantId, "Workshop", "M-002", 7, 6, 0, 0, 380, null, null, 1);
var plan = new MeterReaderPlan(Guid.NewGuid(), tenantId, office.Id, office, new DateTime(2026, 12, 1), 120);
// The final two arguments are office.Magnification and three times it, so the record follows the
// client's multiplier.
var record = new MeterReaderRecord(Guid.NewGuid(), tenantId, office.Id, office, "DEV-17", "1523.5", new DateTime(2026, 12, 13, 8, 30, 0),
    "images/dev-17.jpg", "/images/dev-17.jpg", 87, false, 1523.5, 1520.5, 3, 4, 57, false, office.Magnification, 3 * office.Magnification);

foreach (var entity in new object[] { office, workshop, plan, record })
{
    // Reflection prints every public property, so properties added later show up without changing
    // this line.
    Console.WriteLine(entity.GetType().Name + ": " + string.Join(", ", entity.GetType().GetProperties().Select(p => $"{p.Name}={p.GetValue(entity)}")));
    Validate(entity);
}

// Passed an empty name so the output includes a failing case; the tests expect only Name to be
// flagged for it.
Validate(new MeterReaderClient(Guid.NewGuid(), tenantId, "", "M-003", 1, 0, 0, 0, 0, null, null, 1));

static void Validate(object entity)
{
    var errors = new List<ValidationResult>();
    // With validateAllProperties true, every attribute on the properties is checked, and not only
    // Required.
    var valid = Validator.TryValidateObject(entity, new ValidationContext(entity), errors, validateAllProperties: true);
    // When there are no errors, Concat yields nothing, so only the valid flag prints.
    Console.WriteLine($"  valid: {valid}" + string.Concat(errors.Select(e => Environment.NewLine + "  error: " + e.ErrorMessage)));
}
