-- The local database's tables; Database.connect creates those that are missing.
CREATE TABLE IF NOT EXISTS tw_users (
    USER_ID INTEGER,
    EMAIL_ADDRESS TEXT,
    PASSWORD TEXT,
    FIRST_NAME TEXT,
    LAST_NAME TEXT,
    TOKEN TEXT,
    IS_REMEMBER TEXT,
    IS_FIRSTTIME TEXT
);
CREATE TABLE IF NOT EXISTS tw_projects (
    assigned_id INTEGER,
    uid TEXT,
    name TEXT,
    color TEXT,
    created_at TEXT,
    updated_at TEXT,
    status TEXT
);
CREATE TABLE IF NOT EXISTS tw_sections (
    user_id INTEGER,
    uid TEXT,
    name TEXT,
    project_uid TEXT,
    created_at TEXT,
    updated_at TEXT,
    status TEXT
);
CREATE TABLE IF NOT EXISTS tw_tasks (
    user_id INTEGER,
    uid TEXT,
    name TEXT,
    project_uid TEXT,
    section_uid TEXT,
    created_at TEXT,
    updated_at TEXT,
    status TEXT
);
CREATE TABLE IF NOT EXISTS tw_sync_activity (
    user_id INTEGER,
    created_at TEXT,
    last_actitivity_uid TEXT
);
