-- Stand-in for the server's sign-in, which is not rebuilt: one account in the program's local
-- database. Its password is Tracker-2026; PASSWORD holds what SecurePasswordHasher.Hash made of it.
INSERT INTO tw_users (USER_ID, EMAIL_ADDRESS, PASSWORD, FIRST_NAME, LAST_NAME, TOKEN, IS_REMEMBER, IS_FIRSTTIME)
VALUES (1, 'demo@example.com', 'ANY3jO8nRFQhsLokAjny6MwXDfMlvER7IZuxfpUbwJt7PZ0QQigjQab4LN74nrK59g==', 'Demo', 'User', 'stand-in-token', '0', '0');
