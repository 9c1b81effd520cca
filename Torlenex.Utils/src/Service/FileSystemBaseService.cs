using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.Service
{
    /// <summary>
    /// Base for file-system access. Every member is abstract, and unlike the other bases it does
    /// not derive from ServiceBase.
    /// </summary>
    public abstract class FileSystemBaseService : IFileSystemService
    {
        #region Methoden

        /// <summary>
        /// Methode kombiniert die erste Struktur mit den restlichen arrays
        /// </summary>
        /// <param name="leftItem">Linker Strukturanteil</param>
        /// <param name="rightItems">Rechter Strukturanteil</param>
        /// <returns>Zusammengefügter Pfad mit dem richtigen <see cref="seperatorChar"/> Zeichen.</returns>
        public abstract string CombinePaths(string leftItem, params string[] rightItems);

        /// <summary>
        /// Kopiert ein Verzeichnis in ein anderes Verzeichnis.
        /// </summary>
        /// <param name="sourceDirectoryPath">Quellpfad des zu kopierenden Verzeichnisses.</param>
        /// <param name="destinationDirectoryPath">Zielpfad.</param>
        /// <param name="overwriteExisting">Angabe, ob bestehende Dateien überschrieben werden sollen.</param>
        public abstract void CopyDirectory(string sourceDirectoryPath, string destinationDirectoryPath,
            bool overwriteExisting);

        /// <summary>
        /// Kopiert eine Datei in den übergebenen Pfad.
        /// </summary>
        /// <param name="sourceFilePath">Pfad der Quelldatei.</param>
        /// <param name="destinationFilePath">Pfad des Zielverzeichnis.</param>
        /// <param name="overwriteExisting">Angabe, ob bestehende Dateien überschrieben werden sollen.</param>
        public abstract void CopyFile(string sourceFilePath, string destinationFilePath, bool overwriteExisting);

        /// <summary>
        /// Kopiert eine Datei in den übergebenen Pfad.
        /// </summary>
        /// <param name="sourceFilePath">Pfad der Quelldatei.</param>
        /// <param name="destinationFilePath">Pfad des Zielverzeichnis.</param>
        /// <param name="overwriteExisting">Angabe, ob bestehende Dateien überschrieben werden sollen.</param>
        /// <returns>True wenn alles gut gelaufen ist, sonst false.</returns>
        public abstract bool CopyFileUnsafe(string sourceFilePath, string destinationFilePath, bool overwriteExisting);

        /// <summary>
        /// Erstellt das angegebene Verzeichnis.
        /// </summary>
        /// <param name="directoryPath">Pfad des zu erstellenden Verzeichnisses.</param>
        public abstract void CreateDirectory(string directoryPath);

        /// <summary>
        /// Erstellt das angegebene Verzeichnis.
        /// </summary>
        /// <param name="directoryPath">Pfad des zu erstellenden Verzeichnisses.</param>
        public abstract void CreateDirectoryIfNotExists(string directoryPath);

        /// <summary>
        /// Erstellt eine Datei am übergebenen Pfad.
        /// </summary>
        /// <param name="filePath">Pfad der zu erstellenden Datei.</param>
        /// <returns>Stream der erstellen Datei.</returns>
        public abstract FileStream CreateFile(string filePath);

        /// <summary>
        /// Löscht das Verzeichnis.
        /// </summary>
        /// <param name="directoryPath">Pfad des zu löschenden Verzeichnisses.</param>
        /// <param name="recursive">Unterverzeichnisse ebenfalls löschen.</param>
        public abstract void DeleteDirectory(string directoryPath, bool recursive);

        /// <summary>
        /// Löscht das Verzeichnis.
        /// </summary>
        /// <param name="directoryPath">Pfad des zu löschenden Verzeichnisses.</param>
        /// <param name="recursive">Unterverzeichnisse ebenfalls löschen.</param>
        /// <param name="overrideAttributes">Überschreibt Metadaten</param>
        public abstract void DeleteDirectory(string directoryPath, bool recursive, bool overrideAttributes);

        /// <summary>
        /// Löscht das Verzeichnis.
        /// </summary>
        /// <param name="directoryPath">Pfad des zu löschenden Verzeichnisses.</param>
        /// <param name="recursive">Unterverzeichnisse ebenfalls löschen.</param>
        /// <param name="overrideAttributes">Überschreibt Metadaten</param>
        /// <param name="isSilent">if set to <c>true</c> [is silent].</param>
        public abstract void DeleteDirectory(string directoryPath, bool recursive, bool overrideAttributes,
            bool isSilent);

        /// <summary>
        /// Löscht das Verzeichnis.
        /// </summary>
        /// <param name="directoryPath">Pfad des zu löschenden Verzeichnisses.</param>
        /// <param name="recursive">Unterverzeichnisse ebenfalls löschen.</param>
        public abstract void DeleteDirectoryIfExists(string directoryPath, bool recursive);

        /// <summary>
        /// Löscht das Verzeichnis.
        /// </summary>
        /// <param name="directoryPath">Pfad des zu löschenden Verzeichnisses.</param>
        /// <param name="recursive">Unterverzeichnisse ebenfalls löschen.</param>
        /// <param name="overrideAttributes">Überschreibt Metadaten</param>
        public abstract void DeleteDirectoryIfExists(string directoryPath, bool recursive, bool overrideAttributes);

        /// <summary>
        /// Löscht das Verzeichnis.
        /// </summary>
        /// <param name="directoryPath">Pfad des zu löschenden Verzeichnisses.</param>
        /// <param name="recursive">Unterverzeichnisse ebenfalls löschen.</param>
        /// <param name="overrideAttributes">Überschreibt Metadaten</param>
        /// <param name="isSilent">if set to <c>true</c> [is silent].</param>
        public abstract void DeleteDirectoryIfExists(string directoryPath, bool recursive, bool overrideAttributes,
            bool isSilent);

        /// <summary>
        /// Löscht die Datei am angegebenen Pfad.
        /// </summary>
        /// <param name="filePath">Pfad der zu löschenden Datei.</param>
        public abstract void DeleteFile(string filePath);

        /// <summary>
        /// Prüft, ob das angegebene Verzeichnis vorhanden ist.
        /// </summary>
        /// <param name="directoryPath">Pfad des zu prüfenden Verzeichnisses.</param>
        /// <returns>Angabe, ob das angegebene Verzeichnis vorhanden ist.</returns>
        public abstract bool DirectoryExists(string directoryPath);

        /// <summary>
        /// Methode entfernt das übergebene Attribut der Klasse <see cref="File"/> für einen Dateipfad
        /// </summary>
        /// <param name="path">Pfad der Datei</param>
        /// <param name="attributes">Gesetztes Flag</param>
        public abstract void EnsureFileAttributeRemoved(string path, FileAttributes attributes);

        /// <summary>
        /// Methode setzt das angegebene Attribut der Klasse <see cref="File"/> für einen Dateipfad
        /// </summary>
        /// <param name="path">Pfad der Datei</param>
        /// <param name="attributes">Gesetztes Flag</param>
        public abstract void EnsureFileAttributeSet(string path, FileAttributes attributes);

        /// <summary>
        /// Prüft, ob die angegebene Datei am übergebenen Pfad vorhanden ist.
        /// </summary>
        /// <param name="filePath">Pfad der zu prüfenden Datei.</param>
        /// <returns>Angabe, ob die angegebene Datei vorhanden ist.</returns>
        public abstract bool FileExists(string filePath);

        /// <summary>
        /// Gibt den Dateipfad der aktuell gestarteten ausführbaren Datei zurück. 
        /// </summary>
        public abstract string GetCurrentAssemblyPath();

        /// <summary>
        /// Gibt das derzeitige Arbeitsverzeichnis zurück
        /// </summary>
        /// <returns>Derzeitige Arbeitsverzeichnispfad</returns>
        public abstract string GetCurrentDirectory();

        /// <summary>
        /// Gibt alle Unterverzeichnisse anhand des übergebenen Pfades zurück.
        /// </summary>
        /// <param name="directoryPath">Pfad des angeforderten Verzeichnisses.</param>
        /// <returns>Alle Verzeichnisse, die sich im angeforderten Verzeichnisanhand des übergebenen Pfades befinden.</returns>
        /// <remarks>Unterverzeichnissen!</remarks>
        public abstract IEnumerable<string> GetDirectories(string directoryPath);

        /// <summary>
        /// Gibt alle Unterverzeichnisse anhand des übergebenen Pfades zurück.
        /// </summary>
        /// <param name="directoryPath">Pfad des angeforderten Verzeichnisses.</param>
        /// <param name="pattern">Suchpattern.</param>
        /// <param name="option">
        /// Gibt einen Wert an, der angibt, ob die Suchvorgängen alle Unterverzeichnisse einbezogen oder nur
        /// das aktuelle Verzeichnis durchsucht.
        /// </param>
        /// <returns>Alle Verzeichnisse, die sich im angeforderten Verzeichnisanhand des übergebenen Pfades befinden.</returns>
        /// <remarks>Unterverzeichnissen!</remarks>
        public abstract IEnumerable<string> GetDirectories(string directoryPath, string pattern,
            SearchOption option = SearchOption.TopDirectoryOnly);

        /// <summary>
        /// Gibt die <see cref="DirectoryInfo" /> zum übergebenen Verzeichnispfad zurück.
        /// </summary>
        /// <param name="directoryPath">Pfad des Verzeichnisses.</param>
        /// <returns>Die <see cref="DirectoryInfo" /> zum übergebenen Verzeichnispfad.</returns>
        public abstract DirectoryInfo GetDirectoryInfoFor(string directoryPath);

        /// <summary>
        /// Gibt die <see cref="DirectoryInfo" /> für den uebergebenen Dateipfad zurück
        /// </summary>
        /// <param name="filePath">Pfad der Datei</param>
        /// <returns>Die <see cref="DirectoryInfo" /> zum übergebenen Dateipfad.</returns>
        public abstract DirectoryInfo GetDirectoryInfoFromFilePath(string filePath);

        /// <summary>
        /// Methode gibt den Verzeichnisnamen mit dem Verwendeten <see cref="seperatorChar"/> zurück
        /// </summary>
        /// <param name="filePath">Pfad</param>
        /// <returns>Der Verzeichnisname als <see cref="string" /> mit dem korrekten <see cref="seperatorChar" />-Zeichen.</returns>
        public abstract string GetDirectoryName(string filePath);

        /// <summary>
        /// Methode gibt den Pfad eines mit dem Namen vorhandenen Programms zurück.
        /// </summary>
        public abstract string GetExecutablePath(string executableName);

        /// <summary>
        /// Versucht das Datum einer Datei zu generieren
        /// </summary>
        public abstract string GetFileDate(FileInfo file);

        /// <summary>
        /// Methode liest die Dateiendung des Pfades aus.
        /// </summary>
        /// <param name="filePath">Pfad</param>
        /// <returns>Erweiterung der Datei <see cref="string" />.</returns>
        public abstract string GetFileExtension(string filePath);

        /// <summary>
        /// Gibt die <see cref="FileInfo" /> für den uebergebenen Verzeichnisnamen zurück
        /// </summary>
        /// <param name="filePath">Dateipfad der Datei.</param>
        /// <returns>Die <see cref="FileInfo" /> zum übergebene Dateipfad.</returns>
        public abstract FileInfo GetFileInfoFor(string filePath);

        /// <summary>
        /// Gibt das Änderungsdatum einer Datei zurück
        /// </summary>
        public abstract DateTime GetFileModifiedDate(string filePath);

        /// <summary>
        /// Methode gibt den Dateinamen mit dem Verwendeten <see cref="seperatorChar"/> zurück
        /// </summary>
        /// <param name="filePath">Pfad</param>
        /// <returns>
        /// Der Dateiname als <see cref="string" /> mit ohne vorhandenem Verzeichnis mit dem korrekten
        /// <see cref="seperatorChar" />-Zeichen.
        /// </returns>
        public abstract string GetFileName(string filePath);

        /// <summary>
        /// Gibt den Namen der angegebenen Datei zurück, ohne die Erweiterung.
        /// </summary>
        /// <param name="filePath">Dateipfad</param>
        /// <returns>Den Namen als <see cref="string" /> ohne Erweiterung</returns>
        public abstract string GetFileNameWithoutExtension(string filePath);

        /// <summary>
        /// Gibt die Größe der Datei zurück.
        /// </summary>
        /// <param name="filePath">Dateipfad.</param>
        /// <returns>Die Größe der angegebene Datei am übergebenen Pfad zurück.</returns>
        public abstract long GetFileSize(string filePath);

        /// <summary>
        /// Gibt die Version der angegebenen Datei am übergebenen Pfad zurück.
        /// </summary>
        /// <param name="filePath">Dateipfad</param>
        /// <returns>Die Version der angegebene Datei am übergebenen Pfad zurück.</returns>
        public abstract string GetFileVersionFor(string filePath);

        /// <summary>
        /// Gibt alle Dateien anhand des übergebenen Pfades und des Patterns zurück.
        /// </summary>
        /// <param name="directoryPath">Pfad des angeforderten Verzeichnisses.</param>
        /// <param name="pattern">Suchpattern.</param>
        /// <param name="option"></param>
        /// <returns>Alle Dateien, die sich im angeforderten Verzeichnis anhand des Patterns befinden.</returns>
        public abstract IEnumerable<string> GetFiles(string directoryPath, string pattern = "*.*",
            SearchOption option = SearchOption.TopDirectoryOnly);

        /// <summary>
        /// Gibt alle Dateien anhand des übergebenen Pfades und der übergebenen Erweiterungen zurück.
        /// </summary>
        /// <param name="directoryPath">Pfad des angeforderten Verzeichnisses.</param>
        /// <param name="option"></param>
        /// <returns>Alle Dateien, die sich im angeforderten Verzeichnis anhand der Erweiterungen befinden.</returns>
        public abstract IEnumerable<string> GetFiles(string directoryPath, string[] extensions,
            SearchOption option = SearchOption.TopDirectoryOnly);

        /// <summary>
        /// Gibt den absoluten Pfad zurück.
        /// </summary>
        /// <returns>Der absolute Pfad <see cref="string" />.</returns>
        /// <param name="path">Der Pfad der umgeformt werden soll.</param>
        public abstract string GetFullPath(string path);

        /// <summary>
        /// Methode gibt das Zeichen zurück, welches in den Pfaden standartmäßig verwendet wird.
        /// </summary>
        /// <returns>Korrekte <see cref="Char" />-Zeichen.</returns>
        public abstract char GetPathDirectorySeparatorChar();

        /// <summary>
        /// Gibt einen Pfad zurück, der für die temporäre Datenspeherung geeignet ist. 
        /// </summary>
        public abstract string GetTempPath();

        /// <summary>
        /// Gibt zurück, ob das Attribut <see cref="FileAttributes.Encrypted" /> gesetzt ist.
        /// </summary>
        /// <param name="file">Datei, die geprüft wird.</param>
        /// <returns>True für gesetzt, sonst false.</returns>
        public abstract bool IsEncryptedFile(FileInfo file);

        /// <summary>
        /// Gibt zurück, ob das Attribut <see cref="FileAttributes.Hidden" /> gesetzt ist.
        /// </summary>
        /// <param name="file">Datei, die geprüft wird.</param>
        /// <returns>True für gesetzt, sonst false.</returns>
        public abstract bool IsHiddenFile(FileInfo file);

        /// <summary>
        /// Gibt zurück, ob das Attribut <see cref="FileAttributes.ReadOnly" /> gesetzt ist.
        /// </summary>
        /// <param name="file">Datei, die geprüft wird.</param>
        /// <returns>True für gesetzt, sonst false.</returns>
        public abstract bool IsReadonlyFile(FileInfo file);

        /// <summary>
        /// Gibt zurück, ob das Attribut <see cref="FileAttributes.System" /> gesetzt ist.
        /// </summary>
        /// <param name="file">Datei, die geprüft wird.</param>
        /// <returns>True für gesetzt, sonst false.</returns>
        public abstract bool IsSystemFile(FileInfo file);

        /// <summary>
        /// Bewegt ein Verzeichnis und seinen Inhalt zu einem neuen Speicherort.
        /// </summary>
        /// <param name="directoryPath">Quellpfad des zu verschiebenden Verzeichnisses.</param>
        /// <param name="newDirectoryPath">Zielpfad des zu verschiebenden Verzeichnisses.</param>
        public abstract void MoveDirectory(string directoryPath, string newDirectoryPath);

        /// <summary>
        /// Bewegt eine angegebene Datei an einen neuen Pfad.
        /// </summary>
        /// <param name="filePath">Quellpfad der zu bewegenden Datei.</param>
        /// <param name="newFilePath">Zielpfad der zu bewegenden Datei.</param>
        public abstract void MoveFile(string filePath, string newFilePath);

        /// <summary>
        /// Öffnet eine Datei schreibgeschützt.
        /// </summary>
        /// <param name="filePath">Pfad der zu öffnenden Datei.</param>
        /// <returns><see cref="FileStream" /> der zu öffnenden Datei.</returns>
        public abstract FileStream OpenFileReadonly(string filePath);

        /// <summary>
        /// Lädt den Inhalt aus einer Datei.
        /// </summary>
        /// <param name="filePath">Pfad der zu lesenden Datei.</param>
        /// <returns>Dateiinhalt.</returns>
        public abstract string ReadFile(string filePath);

        /// <summary>
        /// Lädt den Inhalt aus einer Datei.
        /// </summary>
        /// <param name="filePath">Pfad der zu lesenden Datei.</param>
        /// <returns>Dateiinhalt.</returns>
        public abstract byte[] ReaFfileBytes(string filePath);

        /// <summary>
        /// Schreibt einen Text in eine Datei.
        /// </summary>
        /// <param name="filePath">Pfad der Datei.</param>
        /// <param name="fileText">Zu schreibender Dateiinhalt.</param>
        public abstract void WriteFile(string filePath, string fileText);

        /// <summary>
        /// Schreibt einen Text in eine Datei.
        /// </summary>
        /// <param name="filePath">Zu schreibende Datei.</param>
        /// <param name="fileText">Zu schreibender Dateiinhalt.</param>
        /// <param name="encoding">Codierung der Datei.</param>
        public abstract void WriteFile(string filePath, string fileText, Encoding encoding);

        /// <summary>
        /// Schreibt einen Text in eine Datei.
        /// </summary>
        /// <param name="filePath">Zu schreibende Datei.</param>
        /// <param name="getStream">Stream.</param>
        public abstract void WriteFile(string filePath, Func<Stream> getStream);

        #endregion
    }
}
