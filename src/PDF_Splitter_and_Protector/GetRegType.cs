/*
 * Enumerates three integer-coded states, zero to two: trial, register, expire.
 */
using System.Management;

namespace PDF_Splitter_and_Protector
{
    enum GetRegType
    {
        trialType = 0,
        registerType = 1,
        expireType = 2
    };
}
