/*
 * User account contract with contact fields, a nullable Firma id, a stored Passwort and Guid Salt,
 * an EnteredPassword slot, and ValidatePass, which returns a bool for a candidate password.
 */
using System;

namespace Torlenex.JTLWawi.Modell
{
    public interface IBenutzer : IEntity, ICreateableEntity
    {
        string Abteilung { get; set; }
        int BenutzerId { get; set; }
        string EMail { get; set; }
        string EnteredPassword { get; set; }
        string Fax { get; set; }
        int? Firma { get; set; }
        string Hinweis { get; set; }
        string LogOn { get; set; }
        string Mobil { get; set; }
        string Name { get; set; }
        string Passwort { get; set; }
        Guid Salt { get; set; }
        string Tel { get; set; }
        bool ValidatePass(string password);
    }
}
