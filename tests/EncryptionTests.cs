/*
 * These tests check that DataLoader's string encryption round-trips, and that decryption fails on
 * a wrong key and on input that isn't Base64. Each test gets a new loader on its own GameObject.
 * The key is a SHA-256 digest of a fixed phrase, so it is 32 bytes long.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using Xunit;

// The tests share static state (PlayerPrefs, Camera.main, DataLoader.instance), so none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EncryptionTests
{
    readonly DataLoader loader = new GameObject("Loader").AddComponent<DataLoader>();
    readonly byte[] key = SHA256.HashData(Encoding.ASCII.GetBytes("a key of the test"));
    readonly byte[] iv = new byte[16];

    [Fact]
    public void DecryptStringGivesBackWhatEncryptStringMade()
    {
        string cipherText = loader.EncryptString("a text of the test", key, iv);

        Assert.NotEqual("a text of the test", cipherText);
        Assert.Equal("a text of the test", loader.DecryptString(cipherText, key, iv));
    }

    [Fact]
    public void DecryptStringThrowsOnAWrongKeyAndOnTextThatIsNotBase64()
    {
        string cipherText = loader.EncryptString("a text of the test", key, iv);
        byte[] wrongKey = SHA256.HashData(Encoding.ASCII.GetBytes("another key"));

        // The wrong key has to throw a CryptographicException or a subtype of it, rather than
        // return some other text.
        Assert.ThrowsAny<CryptographicException>(() => loader.DecryptString(cipherText, wrongKey, iv));
        // Here any exception type passes, as long as text that isn't Base64 throws.
        Assert.ThrowsAny<Exception>(() => loader.DecryptString("not Base64!", key, iv));
    }
}
