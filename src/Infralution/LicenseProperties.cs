/*
 * Maps a product name to an XML block of license parameters: a product name, an RSA public key
 * given as modulus and exponent, design and runtime signatures, and a key strength value. The
 * single static method normalizes the name it receives, compares it with two known products and
 * returns the matching block, or an empty string when neither matches.
 */
using Microsoft.Win32;
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;


namespace Infralution
{
    internal static class LicenseProperties
    {
        /// <summary>
        /// The result is a literal chosen by comparing the normalized name, so adding a product
        /// means adding another comparison and block here.
        /// </summary>
        internal static string GetParmeters(string fullProductName)
        {
            // Lowercasing and stripping spaces lets differently typed names match, for example
            // "Valsavo 2" becomes "valsavo2"; a null name throws here before any comparison.
            fullProductName = fullProductName.ToLower().Replace(" ", "");
            if (fullProductName == "flowbreeze4")
            {
                // The verbatim string keeps its source line breaks and indentation inside the
                // returned XML.
                return @"<EncryptedLicenseParameters>
                            <ProductName>FlowBreeze4</ProductName>
                            <RSAKeyValue>
	                            <Modulus>ruOechT1dONw5IDW0aVrIgnhruQAC6Zz6GcG4G37sL4UYNbIw1xIrEJsVAG6PYEFf58XpgwQ84BVwbGoQt7XcU6GwJRe5T/0J1sdev1l8sV7dneLge6n+N57yMjRn9Q/mp1N6RekOao6mQbxg4YhCvKbDGbXYNn2WGXCfgwE0Ck=</Modulus>
	                            <Exponent>AQAB</Exponent>
                            </RSAKeyValue>
                            <DesignSignature>KRubUEx7brzPXfiP9FU2jOv/OVx7pm6jLmqoOHyd50Wg4VJXDyn+mB/5a5IX44YoqvcY7baHPlMBxzIiQVm04lAXnLGrYwZQD7gP3cr+VuWAX0LDx+DwpQ7v+hPvePUgcNeW2NsTXJxKY8kiRC9pZjrfRSWrzfRRevnyYwLwSBQ=</DesignSignature>
                            <RuntimeSignature>JogE3QHp/9MN6PKrLIMx8Pp6EMjE5+oKkwh6ps+KO8zh2J1gG2u3wdl+mvCUt3kWiCHqhBHzQz4YJhynRq0Tl5OOqELc8k364M2zkt4kpaJNYCV3YoU1niBIU2P+zvZM9u57fgHdVo/hmjfmndDHjkePSx6Ot8Ky0+OvYq+0BIU=</RuntimeSignature>
                            <KeyStrength>7</KeyStrength>
	                      </EncryptedLicenseParameters>";

            }


            // Checked separately, so a name matching neither product falls through to the empty
            // result.
            if (fullProductName == "valsavo2")
            {
                return @"<EncryptedLicenseParameters>
	                        <ProductName>Valsavo2</ProductName>
                              <RSAKeyValue>
	                            <Modulus>sbNvroUtSyJNu9GIHMLTrbsPSPEsOZZIxmMEShLUwJe0yCrc8TmlO2z50vaBkFp7e8v+j3+Wr6A5oLDzwNGi8VEiwfxln2GMDVD1JSu1emD0ZKgXxoTn38gmamVGGStkQVogfX44m4p5nLlcQayvyRTTbgezpAKIJ0zoDcrdVME=</Modulus>
                                <Exponent>AQAB</Exponent>
                              </RSAKeyValue>
	                        <DesignSignature>ldB2ER1b6k0Kxrl7BscbFw0sD4YXzi0p4WhGe10+BUbn86/H1NnSq2q5oCBUMU+A8uBH/LS+pHR4UYfsQnlfKe/VhIJN96cW0OvrzmIUlMlN7ZuK2TeSOjEF3D/+QzmF8mEd0+8way9CiWHhXfipOiVvpmMptiSxTAm4DHFS5ps=</DesignSignature>
	                        <RuntimeSignature>KUCkMp8T4hjCJR4vNpbxwwxu9gtU7Um9vq3q2SOYIbGyUyeE8Noy5r4kJ+n4HJqSArHI4SBWM1e3NNWNW+R3fX1Sf12e+mVTQ6iqEED1CXLDxJRWoYn7Bme6Z9YoLeGxYfTuC9mz6yZzPu6VBABivkJX/rvs0I+vDPhcofYYUho=</RuntimeSignature>
                            <KeyStrength>7</KeyStrength>
                          </EncryptedLicenseParameters>";
            }


            // Any unrecognized name yields an empty string rather than null.
            return "";
        }






    }
}
