/*
 * Tests the X509Parser program end to end: it saves a new self-signed certificate as PEM, feeds
 * the file's path through redirected standard input, and checks that the printed serial number,
 * expiry and subject appear.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void PrintsSerialExpiryAndSubject()
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=test.example", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var cert = request.CreateSelfSigned(DateTimeOffset.Now, DateTimeOffset.Now.AddDays(30));
        string path = Path.GetTempFileName();
        File.WriteAllText(path, cert.ExportCertificatePem());
        var output = new StringWriter();
        Console.SetOut(output);
        // The path answers the first read; the extra newline leaves one empty line for a later
        // read.
        Console.SetIn(new StringReader(path + "\n\n"));

        // Runs the entry point by reflection with an empty argument array, so all input comes from
        // the redirected console.
        Assembly.Load("X509Parser").EntryPoint.Invoke(null, new object[] { new string[0] });

        File.Delete(path);
        // Each expected value must follow ": " and be ended by "\n" in the captured text.
        Assert.Contains(": " + cert.SerialNumber + "\n", output.ToString());
        Assert.Contains(": " + cert.NotAfter + "\n", output.ToString());
        Assert.Contains(": CN=test.example\n", output.ToString());
    }
}
