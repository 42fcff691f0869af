/* Stand-in for reglib.dll, the licence check: it refuses every licence. */
#define REGISTER_STATUS_LICENSEERROR 10003

struct registration_info {
    const char *user_name;
    const char *product_name;
    const char *version;
    const char *company_name;
    const char *md5_license_code;
};

int checkRegCode(struct registration_info *info)
{
    return REGISTER_STATUS_LICENSEERROR;
}
